namespace EvteTo.Hv
{
    /// <summary>
    /// A password as it is sent to the server: its UTF-8 bytes.
    /// </summary>
    public class SecureString
    {
        public byte[] Utf8String { get; set; }
    }
}
