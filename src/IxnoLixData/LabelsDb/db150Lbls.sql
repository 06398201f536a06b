-- db150Lbls: caption texts of module 150; a row (ModuleNo, FormName, SqNo) overrides a caption.
CREATE TABLE t150_Labels (
    LabelKey INT PRIMARY KEY,
    ModuleNo INT,
    FormName NVARCHAR,
    SqNo INT,
    Txt NVARCHAR
);
