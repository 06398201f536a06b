-- db110: attachments of the records of every module (the files live in Attachments/).
CREATE TABLE t110_Attach (
    AttachKey INT PRIMARY KEY,
    ItemKey INT,
    ModuleNo INT,
    FileName NVARCHAR,
    FileExt NVARCHAR,
    FileSize INT
);
