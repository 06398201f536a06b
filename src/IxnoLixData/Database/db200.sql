-- db200: measuring equipment, device types and locations.
CREATE TABLE t200_Types (
    TypeKey INT PRIMARY KEY,
    TypeName NVARCHAR
);
INSERT INTO t200_Types (TypeKey, TypeName) VALUES
    (1, 'Caliper'),
    (2, 'Micrometer'),
    (3, 'Torque wrench');

CREATE TABLE t200_Locations (
    LocatKey INT PRIMARY KEY,
    LocatName NVARCHAR
);
INSERT INTO t200_Locations (LocatKey, LocatName) VALUES
    (1, 'Machine shop'),
    (2, 'Quality lab'),
    (3, 'Assembly');

-- Status: 1 ACTIVE, 2 INACTIVE.
CREATE TABLE t200_Devices (
    DeviceKey INT PRIMARY KEY,
    Id NVARCHAR,
    TypeKey INT,
    Size NVARCHAR,
    Make NVARCHAR,
    Model NVARCHAR,
    Serial NVARCHAR,
    Descrip NVARCHAR,
    Restrictions NVARCHAR,
    LocatKey INT,
    Status INT,
    CalibDsc TEXT,
    CalibDate DATETIME,
    CalibDueDate DATETIME,
    CalibBy NVARCHAR,
    CertNo NVARCHAR,
    Comments TEXT
);
INSERT INTO t200_Devices (DeviceKey, Id, TypeKey, Size, Make, Model, Serial, Descrip, Restrictions, LocatKey, Status,
    CalibDsc, CalibDate, CalibDueDate, CalibBy, CertNo, Comments) VALUES
    (1, 'ME-001', 1, '0-150 mm', 'Mitutoyo', '500-196', 'A1234', 'Digital caliper', '', 1, 1,
     'Checked against gauge blocks.', '2024-02-10 00:00:00', '2025-02-10 00:00:00', 'Quality lab', 'CAL-24-011', ''),
    (2, 'ME-002', 2, '0-25 mm', 'Mitutoyo', '293-240', 'B5521', 'Outside micrometer', 'Not for production release', 2, 1,
     'Checked against gauge blocks.', '2024-03-01 00:00:00', '2025-03-01 00:00:00', 'Quality lab', 'CAL-24-019', ''),
    (3, 'ME-003', 3, '5-60 Nm', 'Norbar', 'TTi 60', 'T-7788', 'Click torque wrench', '', 3, 1,
     'Tested on the torque analyser.', '2023-11-20 00:00:00', '2024-11-20 00:00:00', 'Calibration Services Ltd', 'TC-88121', ''),
    (4, 'ME-004', 1, '0-300 mm', 'Tesa', 'Twin-Cal', 'C0091', 'Long digital caliper', '', 1, 2,
     'Jaws worn, withdrawn.', '2022-06-15 00:00:00', '2023-06-15 00:00:00', 'Quality lab', 'CAL-22-044', 'Out of service'),
    (5, 'ME-005', 2, '25-50 mm', 'Starrett', 'T230', 'S3310', 'Outside micrometer', '', 2, 2,
     'Spindle damaged.', '2023-01-09 00:00:00', '2024-01-09 00:00:00', 'Quality lab', 'CAL-23-002', 'Awaiting repair');
