-- db180: suppliers with their product categories, nonconforming deliveries and supplier CARs.
CREATE TABLE t180_PrdCats (
    PrdCatKey INT PRIMARY KEY,
    PrdCatName NVARCHAR
);
INSERT INTO t180_PrdCats (PrdCatKey, PrdCatName) VALUES
    (1, 'Raw materials'),
    (2, 'Machined parts'),
    (3, 'Packaging'),
    (4, 'Services');

-- Status: 0 NOT APPROVED, 1 APPROVED, 2 PROVISIONAL.
CREATE TABLE t180_Suppliers (
    SuplrKey INT PRIMARY KEY,
    Id NVARCHAR,
    Company NVARCHAR,
    Address1 NVARCHAR,
    Address2 NVARCHAR,
    Contact1 NVARCHAR,
    Contact2 NVARCHAR,
    SinceYear INT,
    Status INT,
    ApprDesc TEXT,
    SignatName NVARCHAR,
    SignatDate DATETIME,
    SignatFor NVARCHAR,
    SignatUser INT,
    PrdCatKey INT,
    PrdDesc TEXT,
    History TEXT
);
INSERT INTO t180_Suppliers (SuplrKey, Id, Company, Address1, Address2, Contact1, Contact2, SinceYear, Status, ApprDesc,
    SignatName, SignatDate, SignatFor, SignatUser, PrdCatKey, PrdDesc, History) VALUES
    (1, 'S-001', 'Northern Steel Ltd', '12 Mill Road', 'Sheffield', 'J. Harper', 'sales@northern.example', 2009, 1,
     'ISO 9001 certified, audited 2023.', 'Administrator', '2023-02-01 10:00:00', 'Approval', 1, 1, 'Bar and plate steel', ''),
    (2, 'S-002', 'Precision Turning Co', '4 Station Street', 'Leeds', 'M. Okafor', '', 2015, 2,
     'Provisional until the first three lots are inspected.', 'Administrator', '2024-01-10 09:00:00', 'Approval', 1, 2, 'Turned and milled parts', ''),
    (3, 'S-003', 'BoxIt Packaging', 'Unit 9 Trade Park', 'Bradford', 'L. Chen', '', 2018, 1,
     'Approved on sample evaluation.', 'Administrator', '2022-06-20 11:00:00', 'Approval', 1, 3, 'Cartons and labels', ''),
    (4, 'S-004', 'Quick Freight', '1 Dock Lane', 'Hull', 'P. Novak', '', 2021, 0,
     'Repeated late deliveries; not approved.', 'Administrator', '2024-03-05 15:00:00', 'Approval', 1, 4, 'Road transport', 'Suspended in 2024'),
    (5, 'S-005', 'Alloy Castings plc', '77 Foundry Way', 'Derby', 'R. Singh', '', 2012, 1,
     'ISO 9001 certified.', 'Administrator', '2023-07-14 10:30:00', 'Approval', 1, 2, 'Aluminium castings', '');

CREATE TABLE t180_NcCats (
    NcCatKey INT PRIMARY KEY,
    NcCatName NVARCHAR
);
INSERT INTO t180_NcCats (NcCatKey, NcCatName) VALUES
    (1, 'Dimensional'),
    (2, 'Material'),
    (3, 'Damaged in transit');

CREATE TABLE t180_NcDispos (
    DispoKey INT PRIMARY KEY,
    DispoName NVARCHAR
);
INSERT INTO t180_NcDispos (DispoKey, DispoName) VALUES
    (1, 'Return to supplier'),
    (2, 'Rework'),
    (3, 'Use as is');

-- ClOutStatus: 1 OPEN, 2 CLOSED. CarKey < 0: no CAR raised.
CREATE TABLE t180_Noncons (
    NonconKey INT PRIMARY KEY,
    SuplrKey INT,
    RcNo NVARCHAR,
    Title NVARCHAR,
    PoRef NVARCHAR,
    PurchaseDate DATETIME,
    Product NVARCHAR,
    QtyRjected INT,
    Refs NVARCHAR,
    EstabByUserKey INT,
    EstabByUserName NVARCHAR,
    EstabDate DATETIME,
    NonconDsc TEXT,
    NcCatKey INT,
    DispoKey INT,
    DisposDsc TEXT,
    DisposStatus INT,
    DisposSignatFor NVARCHAR,
    DisposSignatUser INT,
    DisposSignatName NVARCHAR,
    DisposSignatDate DATETIME,
    CarKey INT,
    ClOutDsc TEXT,
    ClOutStatus INT,
    ClOutSignatFor NVARCHAR,
    ClOutSignatUser INT,
    ClOutSignatName NVARCHAR,
    ClOutSignatDate DATETIME
);
INSERT INTO t180_Noncons (NonconKey, SuplrKey, RcNo, Title, PoRef, PurchaseDate, Product, QtyRjected, Refs, EstabByUserKey,
    EstabByUserName, EstabDate, NonconDsc, NcCatKey, DispoKey, DisposDsc, DisposStatus, DisposSignatFor, DisposSignatUser,
    DisposSignatName, DisposSignatDate, CarKey, ClOutDsc, ClOutStatus, ClOutSignatFor, ClOutSignatUser, ClOutSignatName, ClOutSignatDate) VALUES
    (1, 1, 'ND-0001', 'Bar stock wrong grade', 'PO-3001', '2023-04-03 00:00:00', 'Steel bar 40 mm', 20, 'Cert 5512', 1,
     'Administrator', '2023-04-05 09:00:00', 'Mill certificate shows S235 instead of S355.', 2, 1, 'Returned for replacement.', 2, 'Disposition', 1,
     'Administrator', '2023-04-05 12:00:00', 1, 'Replacement received and checked.', 2, 'Close-out', 1, 'Administrator', '2023-04-20 10:00:00'),
    (2, 2, 'ND-0002', 'Threads undersize', 'PO-3120', '2024-02-12 00:00:00', 'Spindle SP-8', 35, '', 2,
     'Demo User', '2024-02-14 14:00:00', 'Thread gauge no-go enters.', 1, 2, 'Re-cut threads in house.', 1, '', 0,
     '', NULL, 2, '', 1, '', 0, '', NULL),
    (3, 3, 'ND-0003', 'Crushed cartons', 'PO-3188', '2024-03-01 00:00:00', 'Carton 400x300', 150, '', 1,
     'Administrator', '2024-03-02 08:30:00', 'Pallet crushed on arrival.', 3, 3, 'Usable cartons sorted out.', 2, 'Disposition', 1,
     'Administrator', '2024-03-02 11:00:00', -1, 'Sorted.', 2, 'Close-out', 1, 'Administrator', '2024-03-04 09:00:00'),
    (4, 2, 'ND-0004', 'Burrs on milled faces', 'PO-3202', '2024-05-20 00:00:00', 'Bracket BR-12', 12, '', 2,
     'Demo User', '2024-05-21 10:00:00', 'Sharp burrs left on edges.', 1, 2, 'Deburr in house.', 1, '', 0,
     '', NULL, -1, '', 1, '', 0, '', NULL);

-- ClOutStatus and FlUpStatus: 1 OPEN, 2 CLOSED.
CREATE TABLE t180_CarCats (
    CarCatKey INT PRIMARY KEY,
    CarCatName NVARCHAR
);
INSERT INTO t180_CarCats (CarCatKey, CarCatName) VALUES
    (1, 'Product'),
    (2, 'Process'),
    (3, 'Documentation');

CREATE TABLE t180_Cars (
    CorrActKey INT PRIMARY KEY,
    SuplrKey INT,
    RcNo NVARCHAR,
    Title NVARCHAR,
    SupAttTo NVARCHAR,
    PoRef NVARCHAR,
    PurchaseDate DATETIME,
    Product NVARCHAR,
    Refs NVARCHAR,
    NonconDsc TEXT,
    CarCatKey INT,
    DueDate DATETIME,
    OrigUserKey INT,
    OrigUserName NVARCHAR,
    OrigDate DATETIME,
    CauseDsc TEXT,
    ActionDsc TEXT,
    ClOutDsc TEXT,
    ClOutStatus INT,
    ClOutSignatFor NVARCHAR,
    ClOutSignatUser INT,
    ClOutSignatName NVARCHAR,
    ClOutSignatDate DATETIME,
    FlUpDsc TEXT,
    FlUpStatus INT,
    FlUpSignatFor NVARCHAR,
    FlUpSignatUser INT,
    FlUpSignatName NVARCHAR,
    FlUpSignatDate DATETIME,
    FlUpDueDate DATETIME,
    Comments TEXT
);
INSERT INTO t180_Cars (CorrActKey, SuplrKey, RcNo, Title, SupAttTo, PoRef, PurchaseDate, Product, Refs, NonconDsc, CarCatKey,
    DueDate, OrigUserKey, OrigUserName, OrigDate, CauseDsc, ActionDsc, ClOutDsc, ClOutStatus, ClOutSignatFor, ClOutSignatUser,
    ClOutSignatName, ClOutSignatDate, FlUpDsc, FlUpStatus, FlUpSignatFor, FlUpSignatUser, FlUpSignatName, FlUpSignatDate, FlUpDueDate, Comments) VALUES
    (1, 1, 'SCAR-0001', 'Wrong steel grade shipped', 'J. Harper', 'PO-3001', '2023-04-03 00:00:00', 'Steel bar 40 mm', 'ND-0001',
     'Mill certificate shows S235 instead of S355.', 1, '2023-05-05 00:00:00', 1, 'Administrator', '2023-04-06 09:00:00',
     'Mixed stock in the dispatch area.', 'Separate racks per grade.', 'Racks checked on site.', 2, 'Close-out', 1,
     'Administrator', '2023-05-02 10:00:00', 'No repeat in the next 5 deliveries.', 2, 'Follow-up', 1, 'Administrator', '2023-08-01 10:00:00', '2023-08-01 00:00:00', ''),
    (2, 2, 'SCAR-0002', 'Undersize threads', 'M. Okafor', 'PO-3120', '2024-02-12 00:00:00', 'Spindle SP-8', 'ND-0002',
     'Thread gauge no-go enters.', 2, '2024-03-15 00:00:00', 2, 'Demo User', '2024-02-15 11:00:00',
     'Worn thread tool.', 'Tool life limit introduced.', '', 1, '', 0,
     '', NULL, '', 1, '', 0, '', NULL, '2024-06-15 00:00:00', 'Awaiting the supplier reply');
