using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1.Service
{
   /// <summary>
   /// This interface contains services each of which is related to the query of currently existing resources.
   /// These services are sysadmin/crossDomainAdministration privilege gated.
   /// </summary>
   public interface OMErrorService
   {
      /// <summary>
      /// Convert an exception to OMException.
      /// </summary>
      /// <param name="errorId">ID of the error.</param>
      /// <param name="ex">The exception.</param>
      /// <returns>New Catalyst exception instance.</returns>
      OMException ConvertException(string errorId, System.Exception ex);

      /// <summary>
      /// Convert an exception to OMException.
      /// </summary>
      /// <param name="errorId">Id of the error.</param>
      /// <param name="errorCategory">Error category.</param>
      /// <param name="ex">The exception.</param>
      /// <returns>New Catalyst exception instance.</returns>
      OMException ConvertException(string errorId, VimException.ErrorCategory errorCategory, System.Exception ex);
   }
}
