using System;
using System.ServiceModel;

namespace EvteTo.Hv
{
    /// <summary>
    /// Turns a SOAP fault of the server into the library's error.
    /// </summary>
    public static class FaultUtility
    {
        /// <summary>
        /// The error carries the fault's reason as its message and the fault itself as inner exception.
        /// </summary>
        public static Exception HandleFault(FaultException fault)
        {
            return new VimException(fault.Message, fault);
        }
    }
}
