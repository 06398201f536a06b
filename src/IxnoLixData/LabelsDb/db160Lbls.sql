-- db160Lbls: caption texts of module 160; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t160_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
