-- db200Lbls: caption texts of module 200; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t200_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
