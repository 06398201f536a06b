-- db170Lbls: caption texts of module 170; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t170_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
