/*
 * Exception type deriving from ApplicationException that carries a message and, optionally, the
 * exception that caused it.
 */
using System;

namespace EvteTo.VimAutomation.PCloud.Views
{

    public class PCloudException : ApplicationException
    {
        public PCloudException(string message) : 
            base(message)
        {
        }

        /// <summary>
        /// Passes the caught exception through as InnerException so the original failure stays
        /// inspectable.
        /// </summary>
        public PCloudException(string message, Exception inner) : 
            base(message, inner)
        {
        }
    }
}
