-- db230Lbls: caption texts of module 230; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t230_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
