-- db190: customer complaints and their categories.
CREATE TABLE t190_Categories (
    CatKey INT PRIMARY KEY,
    CatName NVARCHAR
);
INSERT INTO t190_Categories (CatKey, CatName) VALUES
    (1, 'Product quality'),
    (2, 'Delivery'),
    (3, 'Service');

-- ClOutStatus: 1 OPEN, 2 CLOSED.
CREATE TABLE t190_Complaints (
    ComplKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR,
    Customer NVARCHAR,
    CustRef NVARCHAR,
    OrigUserName NVARCHAR,
    OrigDate DATETIME,
    CatKey INT,
    ComplDsc TEXT,
    ActionDsc TEXT,
    ClOutStatus INT,
    ClOutDate DATETIME
);
INSERT INTO t190_Complaints (ComplKey, RcNo, Title, Customer, CustRef, OrigUserName, OrigDate, CatKey, ComplDsc, ActionDsc, ClOutStatus, ClOutDate) VALUES
    (1, 'CC-0001', 'Shafts out of tolerance', 'Acme Machines', 'PO-4471', 'Administrator', '2023-03-16 09:00:00', 1,
     'Customer found 3 shafts over size at incoming inspection.', 'Parts replaced, see NC-0001.', 2, '2023-03-28 12:00:00'),
    (2, 'CC-0002', 'Late delivery of covers', 'Benson Ltd', 'PO-9012', 'Demo User', '2023-09-05 11:30:00', 2,
     'Delivery arrived one week late.', 'Carrier changed.', 2, '2023-10-02 10:00:00'),
    (3, 'CC-0003', 'Scratched housing covers', 'Benson Ltd', 'PO-9012', 'Administrator', '2023-09-06 08:15:00', 1,
     'Visible scratches on 40 covers.', '', 1, NULL),
    (4, 'CC-0004', 'No answer from support line', 'Carter & Sons', '', 'Demo User', '2024-04-11 14:40:00', 3,
     'Customer waited two days for an answer.', '', 1, NULL),
    (5, 'CC-0005', 'Wrong quantity shipped', 'Acme Machines', 'PO-5120', 'Administrator', '2024-08-19 10:05:00', 2,
     'Ordered 200, received 180.', 'Missing 20 shipped by courier.', 2, '2024-08-23 09:00:00');
