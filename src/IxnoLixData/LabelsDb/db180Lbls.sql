-- db180Lbls: caption texts of module 180; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t180_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
