-- db250: environmental communications (module 250) and their categories.
CREATE TABLE t250_Categories (
    CatKey INT PRIMARY KEY,
    CatName NVARCHAR
);
INSERT INTO t250_Categories (CatKey, CatName) VALUES
    (1, 'Complaint'),
    (2, 'Authority'),
    (3, 'Inquiry');

CREATE TABLE t250_EnvCommunics (
    CommunicKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR,
    Organization NVARCHAR,
    Contact NVARCHAR,
    PhoneEmail NVARCHAR,
    Address NVARCHAR,
    CustPoRef NVARCHAR,
    CustPoDate DATETIME,
    CommunicDsc TEXT,
    CatKey INT,
    EstabByUserKey INT,
    EstabByUserName NVARCHAR,
    EstabDate DATETIME,
    CarKey INT,
    History TEXT,
    Status INT,
    SignatFor INT,
    SignatUser INT,
    SignatName NVARCHAR,
    SignatDate DATETIME
);
INSERT INTO t250_EnvCommunics (CommunicKey, RcNo, Title, Organization, Contact, PhoneEmail, Address, CustPoRef,
    CustPoDate, CommunicDsc, CatKey, EstabByUserKey, EstabByUserName, EstabDate, CarKey, History, Status, SignatFor,
    SignatUser, SignatName, SignatDate) VALUES
    (1, 'EC-0001', 'Noise at night from loading bay', 'Residents Association', 'M. Berg', '555-0101',
        '12 River Road', 'L-2024-03', '2024-03-04 00:00:00', 'Trucks loading after 22:00.', 1, 1, 'Administrator',
        '2024-03-05 00:00:00', 1, 'Loading hours changed.', 2, 2, 1, 'Administrator', '2024-04-02 00:00:00'),
    (2, 'EC-0002', 'Annual emissions report request', 'Regional Environment Office', 'J. Olsen',
        'j.olsen@example.org', '1 Main Square', 'REO-118', '2024-09-12 00:00:00', 'Report due by end of year.', 2, 2,
        'Demo User', '2024-09-13 00:00:00', -1, '', 2, 2, 1, 'Administrator', '2024-12-10 00:00:00'),
    (3, 'EC-0003', 'Question on packaging recycling', 'Green Retail Ltd', 'A. Novak', 'a.novak@example.com',
        '40 Market Street', 'Q-77', '2025-02-20 00:00:00', 'Customer asks which parts are recyclable.', 3, 2,
        'Demo User', '2025-02-21 00:00:00', -1, '', 1, 0, 0, '', NULL),
    (4, 'EC-0004', 'Odour near waste water basin', 'Residents Association', 'M. Berg', '555-0101',
        '12 River Road', 'L-2025-06', '2025-06-02 00:00:00', 'Smell reported on warm days.', 1, 1, 'Administrator',
        '2025-06-03 00:00:00', 2, 'Basin cover ordered.', 1, 0, 0, '', NULL),
    (5, 'EC-0005', 'Permit renewal inspection', 'Regional Environment Office', 'J. Olsen', 'j.olsen@example.org',
        '1 Main Square', 'REO-204', '2025-09-15 00:00:00', 'Site visit announced for October.', 2, 1,
        'Administrator', '2025-09-16 00:00:00', -1, '', 1, 0, 0, '', NULL);
