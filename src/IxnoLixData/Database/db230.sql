-- db230: environmental audits and the findings of each audit.
CREATE TABLE t230_Audits (
    AuditKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR,
    AuditDate DATETIME
);
INSERT INTO t230_Audits (AuditKey, RcNo, Title, AuditDate) VALUES
    (1, 'EAU-001', 'Waste handling and storage', '2024-03-12 00:00:00'),
    (2, 'EAU-002', 'Emissions and permits', '2024-06-20 00:00:00'),
    (3, 'EAU-003', 'Chemicals management', '2024-10-08 00:00:00'),
    (4, 'EAU-004', 'Energy use', '2025-02-18 00:00:00');

CREATE TABLE t230_Findings (
    FindingKey INT PRIMARY KEY,
    AuditKey INT,
    RcNo NVARCHAR,
    Title NVARCHAR
);
INSERT INTO t230_Findings (FindingKey, AuditKey, RcNo, Title) VALUES
    (101, 1, 'EAU-001-F1', 'Hazardous waste labels missing'),
    (102, 1, 'EAU-001-F2', 'Waste register not kept up to date'),
    (103, 2, 'EAU-002-F1', 'Stack measurement report overdue'),
    (104, 3, 'EAU-003-F1', 'Safety data sheets out of date'),
    (105, 4, 'EAU-004-F1', 'No energy readings for December');
