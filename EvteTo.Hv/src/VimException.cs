using System;

namespace EvteTo.Hv
{
    /// <summary>
    /// An error of a call to the server; base of the library's other errors.
    /// </summary>
    public class VimException : Exception
    {
        public VimException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
