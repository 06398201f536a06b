-- db140: internal audits and their findings.
CREATE TABLE t140_Audits (
    AuditKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR,
    AuditDate DATETIME,
    Auditor NVARCHAR,
    Comments TEXT
);
INSERT INTO t140_Audits VALUES
    (1, 'IA-2024-01', 'Purchasing and supplier control', '2024-02-20 00:00:00', 'admin', ''),
    (2, 'IA-2024-02', 'Production and calibration', '2024-06-11 00:00:00', 'admin', 'Two findings.'),
    (3, 'IA-2024-03', 'Document control', '2024-10-08 00:00:00', 'admin', ''),
    (4, 'IA-2025-01', 'Management review inputs', '2025-03-04 00:00:00', 'admin', '');

-- FindingKey values stay apart from AuditKey values: audits and findings keep their
-- attachments in db110 under the same module number (140).
CREATE TABLE t140_Findings (
    FindingKey INT PRIMARY KEY,
    AuditKey INT,
    RcNo NVARCHAR,
    Title NVARCHAR,
    Comments TEXT
);
INSERT INTO t140_Findings VALUES
    (1001, 1, 'F-2024-01-1', 'Approved supplier list out of date', ''),
    (1002, 2, 'F-2024-02-1', 'Torque wrench past calibration date', ''),
    (1003, 2, 'F-2024-02-2', 'Work instruction not at the station', ''),
    (1004, 3, 'F-2024-03-1', 'Obsolete form revision in use', '');
