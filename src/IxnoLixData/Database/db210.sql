-- db210: environmental aspects and the monitoring programmes of each aspect.
CREATE TABLE t210_Aspects (
    AspectKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR
);
INSERT INTO t210_Aspects (AspectKey, RcNo, Title) VALUES
    (1, 'EA-001', 'Solvent emissions from the paint shop'),
    (2, 'EA-002', 'Waste water from parts washing'),
    (3, 'EA-003', 'Electricity use of the compressors'),
    (4, 'EA-004', 'Packaging waste');

CREATE TABLE t210_MonitPrgs (
    MonitPrgKey INT PRIMARY KEY,
    AspectKey INT,
    RcNo NVARCHAR,
    Title NVARCHAR
);
INSERT INTO t210_MonitPrgs (MonitPrgKey, AspectKey, RcNo, Title) VALUES
    (101, 1, 'MP-001', 'Quarterly VOC measurement at the stack'),
    (102, 1, 'MP-002', 'Monthly solvent purchase balance'),
    (103, 2, 'MP-003', 'Weekly pH and oil content of the outlet'),
    (104, 3, 'MP-004', 'Monthly meter readings'),
    (105, 4, 'MP-005', 'Waste collection weights per month');
