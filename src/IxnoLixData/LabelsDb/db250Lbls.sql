-- db250Lbls: caption texts of module 250; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t250_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
