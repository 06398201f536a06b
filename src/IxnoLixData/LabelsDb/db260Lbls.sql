-- db260Lbls: caption texts of module 260; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t260_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
