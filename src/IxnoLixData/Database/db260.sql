-- db260: environmental objectives (module 260) and their coordinators.
CREATE TABLE t260_Coordinators (
    CoordKey INT PRIMARY KEY,
    CoordName NVARCHAR
);
INSERT INTO t260_Coordinators (CoordKey, CoordName) VALUES
    (1, 'Energy Team'),
    (2, 'Waste Team'),
    (3, 'Water Team');

CREATE TABLE t260_Objectives (
    ObjectiveKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR,
    CoordKey INT,
    Status INT,
    EstabByUserKey INT,
    EstabByUserName NVARCHAR,
    EstabDate DATETIME,
    InitDescript TEXT,
    InitValue NVARCHAR,
    ObjectDescript TEXT,
    ObjectValue NVARCHAR,
    DueDate DATETIME,
    Means TEXT,
    ClosedDescript TEXT,
    ClosedValue NVARCHAR,
    SignatFor INT,
    SignatUser INT,
    SignatName NVARCHAR,
    SignatDate DATETIME,
    Comments TEXT
);
INSERT INTO t260_Objectives (ObjectiveKey, RcNo, Title, CoordKey, Status, EstabByUserKey, EstabByUserName,
    EstabDate, InitDescript, InitValue, ObjectDescript, ObjectValue, DueDate, Means, ClosedDescript, ClosedValue,
    SignatFor, SignatUser, SignatName, SignatDate, Comments) VALUES
    (1, 'EO-0001', 'Cut electricity use', 1, 2, 1, 'Administrator', '2024-01-25 00:00:00',
        'Electricity use 2023', '820 MWh', 'Use 5 % less electricity', '779 MWh', '2024-12-31 00:00:00',
        'LED lighting, compressor leak checks', 'Reached 771 MWh', '771 MWh', 2, 1, 'Administrator',
        '2025-01-20 00:00:00', ''),
    (2, 'EO-0002', 'Less mixed waste', 2, 2, 2, 'Demo User', '2024-03-11 00:00:00', 'Mixed waste 2023', '64 t',
        'Mixed waste below 50 t', '50 t', '2025-03-31 00:00:00', 'Sorting stations in every hall',
        'Reached 48 t', '48 t', 2, 1, 'Administrator', '2025-04-08 00:00:00', ''),
    (3, 'EO-0003', 'Lower water use', 3, 1, 1, 'Administrator', '2025-01-28 00:00:00', 'Water use 2024',
        '15 200 m3', 'Use 10 % less water', '13 680 m3', '2025-12-31 00:00:00', 'Closed-loop rinsing', '', '', 0, 0,
        '', NULL, 'Meter readings monthly.'),
    (4, 'EO-0004', 'Solvent-free cleaning', 0, 1, 2, 'Demo User', '2025-05-06 00:00:00', 'Solvent cleaners used',
        '12 products', 'Replace all solvent cleaners', '0 products', '2026-06-30 00:00:00', 'Supplier trials', '',
        '', 0, 0, '', NULL, ''),
    (5, 'EO-0005', 'Paperless shipping documents', 2, 1, 1, 'Administrator', '2025-09-02 00:00:00',
        'Printed pages a month', '3 000', 'Printed pages a month below 500', '500', '2026-03-31 00:00:00',
        'E-mail delivery notes', '', '', 0, 0, '', NULL, '');
