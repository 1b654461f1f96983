/*
 * Defines the error type for Horizon View operations as a VimException subclass, passing every
 * constructor argument straight to the base so callers get the SDK's standard error fields.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.HorizonView.Types.V1
{
    public class HVException : VimException
    {
        /// <summary>
        /// Only errorId, errorCategory and message are required; severity defaults to Error, the
        /// other optional values default to null, and all are forwarded unchanged in the same
        /// order.
        /// </summary>
        public HVException(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity = VimExceptionSeverity.Error, 
            object targetObject = null, Exception innerException = null, string recommendedAction = null, string connectionId = null)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
        {
        }
    }
}
