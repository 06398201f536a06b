-- dbTrlDates: trial date shifts, edited in frmTrialDateShift.
CREATE TABLE tb_TrialDates (
    RcKey INT PRIMARY KEY,
    Sd1 INT,
    Sd2 INT,
    Sd3 INT,
    Sd4 INT,
    Sd5 INT,
    Sd6 INT,
    Decript NVARCHAR
);
