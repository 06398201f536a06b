-- db220Lbls: caption texts of module 220; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t220_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
