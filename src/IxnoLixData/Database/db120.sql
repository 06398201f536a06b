-- db120: document control: the folder tree, its documents, their revisions (with the stamp layout that
-- GenPdf reads) and the approvals of each revision (open requests and given signatures).
-- Revision Status: 0 Active (released), 1 Archive, 2 Draft, 3 Pending Approval, 4 Approved.
CREATE TABLE t120_Folders (
    FldrKey INT PRIMARY KEY,
    ParentKey INT,
    FldrName NVARCHAR,
    SqNo INT
);
INSERT INTO t120_Folders (FldrKey, ParentKey, FldrName, SqNo) VALUES
    (1, 0, 'Quality Manual', 1),
    (2, 0, 'Procedures', 2),
    (3, 2, 'Purchasing', 1),
    (4, 0, 'Forms', 3);

CREATE TABLE t120_Docs (
    DocKey INT PRIMARY KEY,
    FldrKey INT,
    DocId NVARCHAR,
    DocTitle NVARCHAR
);
INSERT INTO t120_Docs (DocKey, FldrKey, DocId, DocTitle) VALUES
    (1, 1, 'QM-01', 'Quality Manual'),
    (2, 2, 'QP-01', 'Document Control'),
    (3, 3, 'QP-07', 'Purchasing and Supplier Evaluation'),
    (4, 2, 'QP-02', 'Control of Records');

CREATE TABLE t120_DocRevs (
    DocRevKey INT PRIMARY KEY,
    DocKey INT,
    RevId NVARCHAR,
    RevTitle NVARCHAR,
    RevStrng NVARCHAR,
    IssuedBy NVARCHAR,
    EffDate DATETIME,
    Status INT,
    isLandscape INT,
    HeadRotation INT,
    HeaderTop INT,
    FooterBottom INT,
    SignatBlockTop INT,
    isHeaderBanner INT,
    isHeaderTable INT,
    isFooter INT,
    NrLinesSignatBox INT,
    SignatBlockAutoPosition INT
);
INSERT INTO t120_DocRevs (DocRevKey, DocKey, RevId, RevTitle, RevStrng, IssuedBy, EffDate, Status, isLandscape,
    HeadRotation, HeaderTop, FooterBottom, SignatBlockTop, isHeaderBanner, isHeaderTable, isFooter,
    NrLinesSignatBox, SignatBlockAutoPosition) VALUES
    (1, 1, 'QM-01', 'Quality Manual', 'A', 'Administrator', '2022-02-01 00:00:00', 1, 0, 0, 20, 15, 700, 1, 1, 1, 1, 1),
    (2, 1, 'QM-01', 'Quality Manual', 'B', 'Administrator', '2023-03-01 00:00:00', 0, 0, 0, 20, 15, 700, 1, 1, 1, 1, 1),
    (3, 2, 'QP-01', 'Document Control', '1', 'Administrator', '2024-01-15 00:00:00', 0, 0, 0, 20, 15, 700, 0, 1, 1, 2, 2),
    (4, 2, 'QP-01', 'Document Control', '2', 'Administrator', NULL, 2, 0, 0, 20, 15, 700, 0, 1, 1, 2, 2),
    (5, 3, 'QP-07', 'Purchasing and Supplier Evaluation', '1', 'Demo User', '2024-06-10 00:00:00', 0, 0, 0, 20, 15, 700, 1, 1, 0, 3, 4),
    (6, 4, 'QP-02', 'Control of Records', '1', 'Demo User', NULL, 3, 0, 0, 20, 15, 700, 0, 1, 1, 1, -1);

-- An approval request names its approver (UserKey) and due date; once signed it holds SignatName and
-- SignatDate and IsSigned is 1.
CREATE TABLE t120_Approvals (
    ApprovKey INT PRIMARY KEY,
    DocRevKey INT,
    UserKey INT,
    DueDate DATETIME,
    SignatName NVARCHAR,
    SignatDate DATETIME,
    IsSigned INT
);
INSERT INTO t120_Approvals (ApprovKey, DocRevKey, UserKey, DueDate, SignatName, SignatDate, IsSigned) VALUES
    (1, 1, 1, '2022-01-28 00:00:00', 'Administrator', '2022-01-27 09:10:00', 1),
    (2, 2, 1, '2023-02-28 00:00:00', 'Administrator', '2023-02-25 10:30:00', 1),
    (3, 2, 2, '2023-02-28 00:00:00', 'Demo User', '2023-02-27 14:05:00', 1),
    (4, 3, 1, '2024-01-12 00:00:00', 'Administrator', '2024-01-10 09:00:00', 1),
    (5, 5, 1, '2024-06-07 00:00:00', 'Administrator', '2024-06-05 11:15:00', 1),
    (6, 5, 2, '2024-06-07 00:00:00', 'Demo User', '2024-06-06 08:40:00', 1),
    (7, 6, 1, '2025-03-31 00:00:00', '', NULL, 0);
