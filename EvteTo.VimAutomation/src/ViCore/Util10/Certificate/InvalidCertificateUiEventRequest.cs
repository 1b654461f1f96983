namespace EvteTo.VimAutomation.ViCore.Util10.Certificate
{
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;

   /// <summary>
   /// A certificate warning to show, and whether the user is to be asked.
   /// </summary>
   public class InvalidCertificateUiEventRequest : IInvalidCertificateUiEventRequest
   {
      public string Warning { get; set; }

      public bool PromptInvalidCertificateAction { get; set; }
   }
}
