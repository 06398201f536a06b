-- db990: translated message texts; a row overrides the message of the same MsgId.
CREATE TABLE t990_Messages (
    MsgId NVARCHAR PRIMARY KEY,
    TextTrs NVARCHAR,
    WidthTrs INT,
    HeightTrs INT
);
