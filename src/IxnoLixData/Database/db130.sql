-- db130: corrective and preventive actions, with their categories, parts and departments.
CREATE TABLE t130_CorrActions (
    CorrActKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR,
    Type INT,
    IssuedTo NVARCHAR,
    DepartmentKey INT,
    OrigUserKey INT,
    OrigUserName NVARCHAR,
    OrigDate DATETIME,
    DueDate DATETIME,
    CatKey INT,
    Ref1 NVARCHAR,
    Ref2 NVARCHAR,
    Ref3 NVARCHAR,
    PartKey INT,
    NonconDsc TEXT,
    CauseDsc TEXT,
    ActionDsc TEXT,
    ClOutDsc TEXT,
    ClOutSignatFor NVARCHAR,
    ClOutSignatUser INT,
    ClOutSignatName NVARCHAR,
    ClOutSignatDate DATETIME,
    ClOutStatus INT,
    FlUpDsc TEXT,
    FlUpSignatFor NVARCHAR,
    FlUpSignatUser INT,
    FlUpSignatName NVARCHAR,
    FlUpSignatDate DATETIME,
    FlUpStatus INT,
    FlUpDueDate DATETIME,
    Comments TEXT
);
INSERT INTO t130_CorrActions VALUES
    (1, 'CA-0001', 'Burrs on machined housings', 1, '', 1, 1, 'admin', '2024-01-15 00:00:00', '2024-02-15 00:00:00', 1, 'NCR-017', '', '', 1,
     'Housings delivered with burrs on the bore edge.', 'Worn deburring tool.', 'Replace the tool and add a tool-life check.', '', '', 0, '', NULL, 1,
     '', '', 0, '', NULL, 1, '2024-04-15 00:00:00', ''),
    (2, 'PA-0002', 'Calibration intervals for torque wrenches', 2, '', 2, 1, 'admin', '2024-03-10 00:00:00', '2024-04-10 00:00:00', 2, 'AUD-2024-01', '', '', 2,
     'Torque wrenches could drift between yearly calibrations.', 'Interval set without usage data.', 'Move to six-monthly calibration.', 'Procedure updated and issued.', 'Closeout', 1, 'admin', '2024-04-05 00:00:00', 2,
     'Two cycles checked, no drift found.', 'Follow-up', 1, 'admin', '2024-10-02 00:00:00', 2, '2024-10-01 00:00:00', 'Effective.'),
    (3, 'CA-0003', 'Wrong labels on shipped cartons', 1, 'Supplier: PackCo', 0, 1, 'admin', '2024-06-20 00:00:00', '2024-07-20 00:00:00', 1, 'CC-044', 'PO-5521', '', 3,
     'Customer received cartons with the previous revision label.', 'Old label stock not scrapped.', 'Scrap old stock; label check at packing.', 'Old stock scrapped.', 'Closeout', 1, 'admin', '2024-07-18 00:00:00', 2,
     '', '', 0, '', NULL, 1, '2024-12-18 00:00:00', ''),
    (4, 'CA-0004', 'Late incoming inspection records', 1, '', 3, 1, 'admin', '2024-09-05 00:00:00', '2024-10-05 00:00:00', 3, '', '', '', 1,
     'Inspection records entered days after receipt.', 'Single inspector during holidays.', 'Train a second inspector.', '', '', 0, '', NULL, 1,
     '', '', 0, '', NULL, 1, '2025-01-05 00:00:00', ''),
    (5, 'PA-0005', 'Spare parts stock for the press line', 2, '', 1, 1, 'admin', '2025-01-12 00:00:00', '2025-02-12 00:00:00', 2, 'MR-2024', '', '', 2,
     'A press breakdown could stop the line for a week.', 'No critical spares list.', 'Define and stock critical spares.', '', '', 0, '', NULL, 1,
     '', '', 0, '', NULL, 1, '2025-05-12 00:00:00', 'Budget approved.');

CREATE TABLE t130_Categories (
    CatKey INT PRIMARY KEY,
    CatName NVARCHAR
);
INSERT INTO t130_Categories VALUES (1, 'Product'), (2, 'Process'), (3, 'Documentation');

CREATE TABLE t130_Parts (
    PartKey INT PRIMARY KEY,
    PartName NVARCHAR
);
INSERT INTO t130_Parts VALUES (1, 'Housing H-100'), (2, 'Press line'), (3, 'Packaging');

CREATE TABLE t130_Departments (
    DepartmentKey INT PRIMARY KEY,
    DepartmentName NVARCHAR
);
INSERT INTO t130_Departments VALUES (1, 'Production'), (2, 'Maintenance'), (3, 'Quality');
