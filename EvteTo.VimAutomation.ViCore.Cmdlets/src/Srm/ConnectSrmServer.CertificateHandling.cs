namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Srm
{
   using System.Net;
   using EvteTo.VimAutomation.ViCore.Impl.V1;

   /// <summary>
   /// The rest of ConnectSrmServer: the start of its certificate handling.
   /// </summary>
   public partial class ConnectSrmServer
   {
      /// <summary>
      /// Saves the process-wide certificate callback (EndCertificateHandlingScope puts it back) and
      /// installs the cmdlet's check, which asks the user through the mediator when the settings say so.
      /// </summary>
      private void BeginCertificateHandlingScope()
      {
         _previousHandler = ServicePointManager.ServerCertificateValidationCallback;

         var validator = new ServerCertificateValidationManager(
            PromptForInvalidCertificateActionCallback, new ErrorMessageMediator(MessageWriter, Host.UI));

         ServicePointManager.ServerCertificateValidationCallback = validator.RemoteCertificateValidationHandler;
      }
   }
}
