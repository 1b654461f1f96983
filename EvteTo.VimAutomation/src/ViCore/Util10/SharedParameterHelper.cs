namespace EvteTo.VimAutomation.ViCore.Util10
{
   using System.Management.Automation.Host;
   using System.Security;

   /// <summary>
   /// Parameter handling the connect cmdlets share.
   /// </summary>
   public static partial class SharedParameterHelper
   {
      /// <summary>
      /// True when the host can ask the user: it has a UI with a raw UI (a console), which hosts
      /// that run scripts unattended lack.
      /// </summary>
      public static bool InInteractiveMode(PSHostUserInterface ui)
      {
         if (ui == null)
            return false;

         try
         {
            return ui.RawUI != null;
         }
         catch (System.Exception)
         {
            return false;
         }
      }

      /// <summary>
      /// Asks the user for the credentials of the target; leaves both values unchanged when there
      /// is no UI or the prompt is cancelled.
      /// </summary>
      public static void PromptForCredential(ref string username, ref SecureString password, string target, PSHostUserInterface ui)
      {
         Sdk.Util10Ps.CommonUtil.PromptForCredential(ref username, ref password, target, ui);
      }
   }
}
