-- db130Lbls: caption texts of module 130; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t130_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
