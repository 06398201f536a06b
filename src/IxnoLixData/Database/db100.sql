-- db100: test, version, admin preferences, users and password history, tasks.
CREATE TABLE t100_Test (
    TestKey INT PRIMARY KEY,
    Test NVARCHAR
);

CREATE TABLE t100_DbVersion (
    VrsKey INT PRIMARY KEY,
    VersionNo NVARCHAR
);
INSERT INTO t100_DbVersion (VrsKey, VersionNo) VALUES (1, '4.0');

CREATE TABLE t100_AdminPrefs (
    PrefKey INT PRIMARY KEY,
    PrefName NVARCHAR,
    PrefIntVal1 INT,
    PrefIntVal2 INT,
    PrefStrVal1 NVARCHAR,
    PrefStrVal2 NVARCHAR
);
INSERT INTO t100_AdminPrefs (PrefKey, PrefName, PrefIntVal1, PrefIntVal2, PrefStrVal1, PrefStrVal2) VALUES
    (1, 'ShowEmptyFolders', 0, 0, '', ''),
    (2, 'AllowReopenRecords', 1, 0, '', ''),
    (3, 'SplashBcgColor', -1, 0, '', ''),
    (4, 'SmtpHost', 0, 0, '', ''),
    (5, 'SmtpUser', 0, 0, '', ''),
    (6, 'SmtpPassword', 0, 0, '', ''),
    (7, 'SmtpFromEmail', 0, 0, '', ''),
    (8, 'SmtpReplyEmail', 0, 0, '', ''),
    (9, 'SmtpPort', 25, 0, '', ''),
    (10, 'SmtpEnableSsl', 0, 0, '', ''),
    (11, 'SmtpIgnoreCertError', 0, 0, '', ''),
    (12, 'SmtpUseDefCreds', 0, 0, '', ''),
    (13, 'PdfFontFlName', 0, 0, 'DejaVuSans.ttf', 'DejaVuSans-Bold.ttf'),
    (14, 'DisallowAutoLogin', 0, 0, '', ''),
    (15, 'InactiveTimeout', 0, 0, '', '');

-- Pswd is Base64(MD5(UTF-16 of the password)), as frmLogin hashes it:
-- admin / admin (administrator), user / user (not administrator).
CREATE TABLE t100_Users (
    UserKey INT PRIMARY KEY,
    LoginName NVARCHAR,
    Pswd NVARCHAR,
    FullName NVARCHAR,
    Status INT,
    IsAdmin INT,
    IsDeleted INT,
    IsStatusActive INT,
    IsPswdNoChange INT,
    IsPswdNoExpire INT,
    IsPswdUserCreated INT,
    PswdChangeDate DATETIME,
    IsSignat INT,
    SignatLogin NVARCHAR,
    SignatPswd NVARCHAR,
    SignatPswdChangeDate DATETIME,
    RoleKey INT
);
INSERT INTO t100_Users (UserKey, LoginName, Pswd, FullName, Status, IsAdmin, IsDeleted, IsStatusActive,
    IsPswdNoChange, IsPswdNoExpire, IsPswdUserCreated, PswdChangeDate, IsSignat, SignatLogin, SignatPswd,
    SignatPswdChangeDate, RoleKey) VALUES
    (1, 'admin', 'GaKFQUS2Oo92F6byJQGbEg==', 'Administrator', 1, 1, 0, 1, 0, 0, 1, '2024-01-01 00:00:00', 0, '', '',
        '2024-01-01 00:00:00', 1),
    (2, 'user', 'nOS1h58/y1qYQlR76+GR4Q==', 'Demo User', 1, 0, 0, 1, 0, 0, 1, '2024-01-01 00:00:00', 0, '', '',
        '2024-01-01 00:00:00', 1);

-- Permissions that frmUserPermis edits and Permis.SetPermissions loads: one row a user, one column a
-- permission node of its tree (1 = granted). Saving writes IsAdmin to t100_Users.IsAdmin too, which
-- frmLogin reads and the tree shows.
CREATE TABLE t100_Permissions (
    UserKey INT PRIMARY KEY,
    IsAdmin INT,
    Md120_admin INT,
    Md130_admin INT,
    Md140_admin INT,
    Md150_admin INT,
    Md160_admin INT,
    Md170_admin INT,
    Md180_admin INT,
    Md190_admin INT,
    Md200_admin INT,
    Md210_admin INT,
    Md220_admin INT,
    Md230_admin INT,
    Md240_admin INT,
    Md250_admin INT,
    Md260_admin INT
);
INSERT INTO t100_Permissions (UserKey, IsAdmin, Md120_admin, Md130_admin, Md140_admin, Md150_admin, Md160_admin,
    Md170_admin, Md180_admin, Md190_admin, Md200_admin, Md210_admin, Md220_admin, Md230_admin, Md240_admin,
    Md250_admin, Md260_admin) VALUES
    (1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0),
    (2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);

CREATE TABLE t100_OldPasswords (
    OldPswdKey INT PRIMARY KEY,
    UserKey INT,
    Pswd NVARCHAR
);

CREATE TABLE t100_Tasks (
    TaskKey INT PRIMARY KEY,
    Title NVARCHAR,
    DueDate DATETIME,
    UserKey INT,
    Status INT
);
