namespace ixnolix
{
    /// <summary>
    /// Limits of the attachments (Attach): how many files one record may hold (message 1579) and
    /// how large one file may be, in bytes and as the text that message 1466 shows.
    /// </summary>
    public static class Limit
    {
        public const int m100Attachments = 100;
        public const long AttachFlSize = 20L * 1024 * 1024;
        public const string AttachFlSize_Msg = "20 MB";
    }
}
