-- db140Lbls: caption texts of module 140; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t140_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
