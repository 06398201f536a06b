-- db190Lbls: caption texts of module 190; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t190_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
