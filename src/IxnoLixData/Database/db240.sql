-- db240: environmental reviews (module 240).
CREATE TABLE t240_Reviews (
    ReviewKey INT PRIMARY KEY,
    RcNo NVARCHAR,
    Title NVARCHAR,
    Date DATETIME,
    PrdStrtDate DATETIME,
    PrdEndDate DATETIME,
    Comments TEXT
);
INSERT INTO t240_Reviews (ReviewKey, RcNo, Title, Date, PrdStrtDate, PrdEndDate, Comments) VALUES
    (1, 'ER-0001', 'Environmental review 2023', '2024-01-18 00:00:00', '2023-01-01 00:00:00', '2023-12-31 00:00:00',
        'Aspects register and legal requirements reviewed.'),
    (2, 'ER-0002', 'Half-year review H1 2024', '2024-07-10 00:00:00', '2024-01-01 00:00:00', '2024-06-30 00:00:00',
        'Waste sorting targets on track.'),
    (3, 'ER-0003', 'Environmental review 2024', '2025-01-22 00:00:00', '2024-01-01 00:00:00', '2024-12-31 00:00:00',
        'Energy use down 6 %; new objective for water.'),
    (4, 'ER-0004', 'Half-year review H1 2025', '2025-07-15 00:00:00', '2025-01-01 00:00:00', '2025-06-30 00:00:00',
        'Spill drill held; two findings.'),
    (5, 'ER-0005', 'Special review after permit change', '2025-10-03 00:00:00', '2025-07-01 00:00:00',
        '2025-09-30 00:00:00', 'Discharge permit conditions updated.');
