-- db160: training (module 160), competence (module 161) and personnel (module 162), which keep
-- their tables in db160; the departments serve 161 and 162.
CREATE TABLE t160_Categories (
    CatKey INT PRIMARY KEY,
    CatName NVARCHAR
);
INSERT INTO t160_Categories (CatKey, CatName) VALUES
    (1, 'Induction'),
    (2, 'Safety'),
    (3, 'Quality');

CREATE TABLE t160_TrnProgs (
    TrnProgKey INT PRIMARY KEY,
    RcNo INT,
    CatKey INT,
    Title NVARCHAR,
    EstabDate DATETIME
);
INSERT INTO t160_TrnProgs (TrnProgKey, RcNo, CatKey, Title, EstabDate) VALUES
    (1, 1, 1, 'Induction of new staff', '2021-02-01 00:00:00'),
    (2, 2, 2, 'Forklift safety', '2022-05-16 00:00:00'),
    (3, 3, 3, 'Internal auditor course', '2022-10-03 00:00:00'),
    (4, 4, 2, 'First aid refresher', '2023-04-11 00:00:00'),
    (5, 5, 3, 'Measuring instruments', '2023-11-20 00:00:00');

CREATE TABLE t160_TrnSessions (
    TrnSessKey INT PRIMARY KEY,
    TrnProgKey INT,
    SqNo INT,
    Title NVARCHAR,
    SessDate DATETIME
);
INSERT INTO t160_TrnSessions (TrnSessKey, TrnProgKey, SqNo, Title, SessDate) VALUES
    (201, 1, 1, 'Spring intake', '2023-03-06 00:00:00'),
    (202, 1, 2, 'Autumn intake', '2023-09-04 00:00:00'),
    (203, 2, 1, 'Warehouse team', '2022-06-13 00:00:00'),
    (204, 3, 1, 'Course for team leaders', '2022-11-07 00:00:00'),
    (205, 4, 1, 'Whole site', '2023-05-02 00:00:00');

CREATE TABLE t160_Departments (
    DepartKey INT PRIMARY KEY,
    DepartName NVARCHAR
);
INSERT INTO t160_Departments (DepartKey, DepartName) VALUES
    (1, 'Production'),
    (2, 'Warehouse'),
    (3, 'Quality'),
    (4, 'Office');

CREATE TABLE t161_CompetProgs (
    CompetProgKey INT PRIMARY KEY,
    RcNo INT,
    DepartKey INT,
    Title NVARCHAR,
    EstabDate DATETIME
);
INSERT INTO t161_CompetProgs (CompetProgKey, RcNo, DepartKey, Title, EstabDate) VALUES
    (1, 1, 1, 'Machine operator', '2021-03-15 00:00:00'),
    (2, 2, 2, 'Forklift driver', '2022-01-10 00:00:00'),
    (3, 3, 3, 'Final inspector', '2022-08-22 00:00:00'),
    (4, 4, 4, 'Purchasing clerk', '2023-06-05 00:00:00');

CREATE TABLE t161_CompetRecords (
    CompetRecKey INT PRIMARY KEY,
    CompetProgKey INT,
    SqNo INT,
    Title NVARCHAR,
    RecDate DATETIME
);
INSERT INTO t161_CompetRecords (CompetRecKey, CompetProgKey, SqNo, Title, RecDate) VALUES
    (301, 1, 1, 'John Miller qualified', '2021-04-20 00:00:00'),
    (302, 1, 2, 'Anna Novak qualified', '2022-02-14 00:00:00'),
    (303, 2, 1, 'Peter Brown licence renewed', '2023-01-09 00:00:00'),
    (304, 3, 1, 'Maria Garcia qualified', '2022-09-30 00:00:00');

CREATE TABLE t162_Personnel (
    PersonKey INT PRIMARY KEY,
    DepartKey INT,
    Status INT,
    Id NVARCHAR,
    FirstName NVARCHAR,
    LastName NVARCHAR,
    Comments TEXT
);
INSERT INTO t162_Personnel (PersonKey, DepartKey, Status, Id, FirstName, LastName, Comments) VALUES
    (1, 1, 1, 'E-001', 'John', 'Miller', 'Shift leader'),
    (2, 1, 1, 'E-002', 'Anna', 'Novak', ''),
    (3, 2, 1, 'E-003', 'Peter', 'Brown', 'Forklift licence'),
    (4, 3, 1, 'E-004', 'Maria', 'Garcia', 'Internal auditor'),
    (5, 4, 0, 'E-005', 'Tom', 'Evans', 'Left in 2023'),
    (6, 2, 0, 'E-006', 'Lisa', 'Wong', 'Left in 2022');
