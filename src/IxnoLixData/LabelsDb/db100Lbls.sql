-- db100Lbls: caption texts of module 100; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t100_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
