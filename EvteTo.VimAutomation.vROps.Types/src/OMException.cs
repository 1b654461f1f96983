/*
 * Extends VimException with an optional Details string. Both constructors reach the base
 * constructor with the first eight arguments unchanged. The fuller constructor then stores
 * details, and the eight-argument one forwards null for it. A call that passes only errorId,
 * errorCategory and message gets severity Error and null for every other value.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public class OMException : VimException {
      /// <summary>
      /// Error Details of this vROps Exception
      /// </summary>
      public string Details { get; private set; }

      /// <summary>
      /// With exactly eight positional arguments both constructors match, and C# picks this one
      /// because it needs no default values; the result equals calling the other one with details
      /// set to null.
      /// </summary>
      public OMException(string errorId,
                            ErrorCategory errorCategory,
                            string message,
                            VimExceptionSeverity severity,
                            object targetObject,
                            Exception innerException,
                            string recommendedAction,
                            string connectionId) : this(errorId,
                                                           errorCategory,
                                                           message,
                                                           severity,
                                                           targetObject,
                                                           innerException,
                                                           recommendedAction,
                                                           connectionId,
                                                           null) {
      }

      /// <summary>
      /// Optional parameters let callers skip trailing values; for example new OMException(id,
      /// category, msg, details: text) keeps severity Error and leaves targetObject,
      /// innerException, recommendedAction and connectionId null.
      /// </summary>
      public OMException(string errorId,
                            ErrorCategory errorCategory,
                            string message,
                            VimExceptionSeverity severity = VimExceptionSeverity.Error,
                            object targetObject = null,
                            Exception innerException = null,
                            string recommendedAction = null,
                            string connectionId = null,
                            string details = null) : base(errorId,
                                                                     errorCategory,
                                                                     message,
                                                                     severity,
                                                                     targetObject,
                                                                     innerException,
                                                                     recommendedAction,
                                                                     connectionId) {
         // Set only here because the setter is private; it stays null unless details is passed.
         Details = details;
      }
   }
}
