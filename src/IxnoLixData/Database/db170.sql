-- db170: nonconforming products, their categories and dispositions.
CREATE TABLE t170_Categories (
    CatKey INT PRIMARY KEY,
    CatName NVARCHAR
);
INSERT INTO t170_Categories (CatKey, CatName) VALUES
    (1, 'Dimensional'),
    (2, 'Surface finish'),
    (3, 'Packaging');

CREATE TABLE t170_Dispositions (
    DispoKey INT PRIMARY KEY,
    DispoName NVARCHAR
);
INSERT INTO t170_Dispositions (DispoKey, DispoName) VALUES
    (1, 'Rework'),
    (2, 'Scrap'),
    (3, 'Use as is');

-- ClOutStatus: 1 OPEN, 2 CLOSED. CustCompNo > 0 and CarKey > 0 link a complaint and a CAR.
CREATE TABLE t170_NcProducts (
    NcProductKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR,
    Product NVARCHAR,
    Qty INT,
    Ref1 NVARCHAR,
    Ref2 NVARCHAR,
    ReturnRef NVARCHAR,
    EstabByUserKey INT,
    EstabByUserName NVARCHAR,
    EstabDate DATETIME,
    NonconDsc TEXT,
    CatKey INT,
    DispoKey INT,
    DisposDsc TEXT,
    DisposStatus INT,
    DisposSignatFor NVARCHAR,
    DisposSignatUser INT,
    DisposSignatName NVARCHAR,
    DisposSignatDate DATETIME,
    ClOutDsc TEXT,
    ClOutStatus INT,
    ClOutSignatFor NVARCHAR,
    ClOutSignatUser INT,
    ClOutSignatName NVARCHAR,
    ClOutSignatDate DATETIME,
    CustCompNo INT,
    CarKey INT
);
INSERT INTO t170_NcProducts (NcProductKey, RcNo, Title, Product, Qty, Ref1, Ref2, ReturnRef, EstabByUserKey, EstabByUserName,
    EstabDate, NonconDsc, CatKey, DispoKey, DisposDsc, DisposStatus, DisposSignatFor, DisposSignatUser, DisposSignatName,
    DisposSignatDate, ClOutDsc, ClOutStatus, ClOutSignatFor, ClOutSignatUser, ClOutSignatName, ClOutSignatDate, CustCompNo, CarKey) VALUES
    (1, 'NC-0001', 'Shaft diameter over tolerance', 'Drive shaft DS-20', 12, 'WO-1001', 'Lot 23-118', '', 1, 'Administrator',
     '2023-03-14 09:30:00', 'Diameter measured 20.08 mm, drawing allows 20.00 +/- 0.05 mm.', 1, 1, 'Regrind to size.', 2, 'Disposition', 1, 'Administrator',
     '2023-03-15 10:00:00', 'Reground parts measured and accepted.', 2, 'Close-out', 1, 'Administrator', '2023-03-20 16:00:00', 0, 0),
    (2, 'NC-0002', 'Scratched housing covers', 'Housing cover HC-5', 40, 'WO-1007', '', 'RMA-552', 1, 'Administrator',
     '2023-09-02 14:10:00', 'Deep scratches on the visible face after transport.', 2, 3, 'Accepted by the customer at a discount.', 2, 'Disposition', 1, 'Administrator',
     '2023-09-04 11:00:00', '', 1, '', 0, '', NULL, 2, 0),
    (3, 'NC-0003', 'Wrong labels on cartons', 'Carton set CS-1', 200, 'SO-7781', '', '', 2, 'Demo User',
     '2024-01-22 08:45:00', 'Cartons carry the label of the previous order.', 3, 1, 'Relabel all cartons.', 2, 'Disposition', 1, 'Administrator',
     '2024-01-22 13:00:00', 'Relabelled and shipped.', 2, 'Close-out', 1, 'Administrator', '2024-01-25 09:00:00', 0, 3),
    (4, 'NC-0004', 'Bore position out of tolerance', 'Bracket BR-12', 6, 'WO-1120', 'Lot 24-031', '', 2, 'Demo User',
     '2024-05-08 10:20:00', 'Bore offset 0.3 mm from nominal.', 1, 2, 'Scrap, parts cannot be reworked.', 1, '', 0, '',
     NULL, '', 1, '', 0, '', NULL, 0, 2),
    (5, 'NC-0005', 'Paint runs on panels', 'Side panel SP-3', 15, 'WO-1134', '', '', 1, 'Administrator',
     '2024-07-30 15:00:00', 'Paint runs on the lower edge.', 2, 1, 'Sand and repaint.', 1, '', 0, '',
     NULL, '', 1, '', 0, '', NULL, 0, 0);
