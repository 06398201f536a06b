-- db220: environmental corrective and preventive actions and their categories.
CREATE TABLE t220_Categories (
    CatKey INT PRIMARY KEY,
    CatName NVARCHAR
);
INSERT INTO t220_Categories (CatKey, CatName) VALUES
    (1, 'Emissions to air'),
    (2, 'Discharges to water'),
    (3, 'Waste'),
    (4, 'Energy');

-- Type: 1 corrective, 2 preventive. ClOutStatus, FlUpStatus: 1 open, 2 closed.
CREATE TABLE t220_CorrActions (
    CorrActKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR,
    Type INT,
    CatKey INT,
    OrigDate DATETIME,
    DueDate DATETIME,
    ClOutStatus INT,
    FlUpStatus INT,
    FlUpDueDate DATETIME
);
INSERT INTO t220_CorrActions (CorrActKey, RcNo, Title, Type, CatKey, OrigDate, DueDate, ClOutStatus, FlUpStatus, FlUpDueDate) VALUES
    (1, 'ECA-001', 'Filter of the paint booth exhaust replaced late', 1, 1, '2024-02-05 00:00:00', '2024-03-01 00:00:00', 2, 2, '2024-06-01 00:00:00'),
    (2, 'ECA-002', 'Oil found in the washing water outlet', 1, 2, '2024-05-14 00:00:00', '2024-06-15 00:00:00', 2, 1, '2024-09-15 00:00:00'),
    (3, 'ECA-003', 'Mixed waste in the cardboard container', 1, 3, '2024-09-02 00:00:00', '2024-10-01 00:00:00', 1, 1, '2025-01-15 00:00:00'),
    (4, 'ECA-004', 'Compressors left running over weekends', 2, 4, '2024-11-20 00:00:00', '2025-01-31 00:00:00', 1, 1, '2025-04-30 00:00:00'),
    (5, 'ECA-005', 'Spill kit missing at the chemicals store', 2, 2, '2025-01-10 00:00:00', '2025-02-28 00:00:00', 1, 1, '2025-06-30 00:00:00');
