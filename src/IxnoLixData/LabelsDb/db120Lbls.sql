-- db120Lbls: caption texts of module 120; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t120_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
