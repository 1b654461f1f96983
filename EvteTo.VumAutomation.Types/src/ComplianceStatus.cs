/*
 * Lists the four compliance states a check result can take.
 */
namespace EvteTo.VumAutomation.Types
{
   public enum ComplianceStatus
   {
      Compliant,
      NotCompliant,
      Unknown,
      Incompatible
   } 
}
