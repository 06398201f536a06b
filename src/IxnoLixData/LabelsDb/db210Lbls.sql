-- db210Lbls: caption texts of module 210; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t210_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
