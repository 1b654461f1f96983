using System.Collections.Generic;
using System.Management.Automation;

namespace EvteTo.VimAutomation.Cis.Core.Interop.V1.Service
{
   /// <summary>
   /// Provides common CIS core operations.
   /// </summary>
   public interface CisCoreService
   {
      /// <summary>
      /// Returns matching services as PSObjects for shell output.
      /// </summary>
      IEnumerable<PSObject> GetCisService(string[] serviceIdFilter);
   }
}
