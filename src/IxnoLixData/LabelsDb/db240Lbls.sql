-- db240Lbls: caption texts of module 240; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t240_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
