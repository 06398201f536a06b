-- db150: management reviews, their items (t150_RevItems, read with SELECT * by frm15eClone, so its
-- column order is the one frm150aModule.dtRevItems has) and the review types.
CREATE TABLE t150_Types (
    TypeKey INT PRIMARY KEY,
    TypeName NVARCHAR
);
INSERT INTO t150_Types (TypeKey, TypeName) VALUES
    (1, 'Annual'),
    (2, 'Quarterly'),
    (3, 'Special');

CREATE TABLE t150_Reviews (
    ReviewKey INT PRIMARY KEY,
    RcNo INT,
    TypeKey INT,
    Title NVARCHAR,
    Date DATETIME
);
INSERT INTO t150_Reviews (ReviewKey, RcNo, TypeKey, Title, Date) VALUES
    (1, 1, 1, 'Annual management review 2022', '2022-12-14 00:00:00'),
    (2, 2, 2, 'First quarter review 2023', '2023-03-29 00:00:00'),
    (3, 3, 2, 'Second quarter review 2023', '2023-06-28 00:00:00'),
    (4, 4, 3, 'Review after the customer audit', '2023-09-12 00:00:00'),
    (5, 5, 1, 'Annual management review 2023', '2023-12-13 00:00:00');

CREATE TABLE t150_RevItems (
    RevItemKey INT PRIMARY KEY,
    ReviewKey INT,
    SqNo INT,
    Title NVARCHAR,
    Input TEXT,
    Output TEXT
);
INSERT INTO t150_RevItems (RevItemKey, ReviewKey, SqNo, Title, Input, Output) VALUES
    (101, 1, 1, 'Results of audits', 'Two internal audits, one external audit.', 'Audit plan for next year approved.'),
    (102, 1, 2, 'Customer feedback', 'Complaints down by a third.', 'Keep the survey twice a year.'),
    (103, 1, 3, 'Status of corrective actions', 'Four actions open.', 'Close the open actions by March.'),
    (104, 2, 1, 'Process performance', 'Delivery on time 94%.', 'Target raised to 96%.'),
    (105, 2, 2, 'Resources', 'One inspector leaving.', 'Hire a replacement.'),
    (106, 3, 1, 'Process performance', 'Delivery on time 96%.', 'Target kept.'),
    (107, 4, 1, 'Audit findings', 'Two minor findings.', 'Corrective actions opened.'),
    (108, 5, 1, 'Quality objectives', 'Three of four objectives met.', 'New objectives set.');
