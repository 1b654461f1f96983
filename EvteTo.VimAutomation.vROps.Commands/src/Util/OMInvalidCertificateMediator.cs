/*
 * Hands invalid-certificate prompts and warnings from a connecting thread to a UI thread that
 * polls for them. The connecting thread sets the warning text, signals Prompt or Warn, and blocks
 * on the matching Done event. The UI thread picks the request up with PollForRequest, shows it,
 * and releases the connecting thread with ReportRequestCompleted or ReportWriteWarningCompleted. A
 * single UiEventRequest object carries the text and the prompt flag between the threads, and the
 * chosen action comes back through a field.
 */
namespace EvteTo.VimAutomation.vROps.Commands.Util
{
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10.Certificate;
   using System.Threading;

   public class OMInvalidCertificateMediator : IInvalidCertificateMediator
   {
      private readonly AutoResetEvent[] _uiEvents;
      private PromptAction _invalidCertificateAction;

      public OMInvalidCertificateMediator(int timeoutMs)
      {
         UiEventRequest = new InvalidCertificateUiEventRequest();
         TimeoutMs      = timeoutMs;

         // The array order must match UiEventRequestType, because the index WaitAny returns is
         // cast straight back to that enum.
         _uiEvents = new AutoResetEvent[4];
         _uiEvents[(int)UiEventRequestType.Prompt]     = new AutoResetEvent(false);
         _uiEvents[(int)UiEventRequestType.PromptDone] = new AutoResetEvent(false);
         _uiEvents[(int)UiEventRequestType.Warn]       = new AutoResetEvent(false);
         _uiEvents[(int)UiEventRequestType.WarnDone]   = new AutoResetEvent(false);
      }

      #region IInvalidCertificateMediator Members

      public IInvalidCertificateUiEventRequest UiEventRequest { get; private set; }
      public int TimeoutMs { get; private set; }

      public IInvalidCertificateUiEventRequest PollForRequest()
      {
         // Wait until either prompting or warn has been requested from another thread
         var request = WaitHandle.WaitAny(_uiEvents, TimeoutMs);
         // On timeout, or when a Done event is what woke the wait, null is returned.
         if (request != WaitHandle.WaitTimeout)
         {
            switch ((UiEventRequestType)request)
            {
               case UiEventRequestType.PromptDone:
                  break;
               case UiEventRequestType.Prompt:
                  // The flag is cleared again when a Warn request is reported.
                  UiEventRequest.PromptInvalidCertificateAction = true;
                  return UiEventRequest;
               case UiEventRequestType.Warn:
                  UiEventRequest.PromptInvalidCertificateAction = false;
                  return UiEventRequest;
               case UiEventRequestType.WarnDone:
                  break;
               default:
                  break;
            }
         }

         return null;
      }

      public PromptAction PromptInvalidCertificateAction(string warningMessage)
      {
         UiEventRequest.Warning = warningMessage;
         // SignalAndWait signals Prompt and waits on PromptDone in one step. The action returned
         // is the one ReportRequestCompleted stored before it set PromptDone.
         WaitHandle.SignalAndWait(_uiEvents[(int)UiEventRequestType.Prompt], _uiEvents[(int)UiEventRequestType.PromptDone]);
         return _invalidCertificateAction;
      }

      public void WriteValidationWarning(string warningMessage)
      {
         UiEventRequest.Warning = warningMessage;
         WaitHandle.SignalAndWait(_uiEvents[(int)UiEventRequestType.Warn], _uiEvents[(int)UiEventRequestType.WarnDone]);
      }

      public void ReportWriteWarningCompleted()
      {
         _uiEvents[(int)UiEventRequestType.WarnDone].Set();
      }

      public void ReportRequestCompleted(PromptAction promptAction)
      {
         _invalidCertificateAction = promptAction;
         _uiEvents[(int)UiEventRequestType.PromptDone].Set();
      }

      #endregion

      private enum UiEventRequestType
      {
         Prompt,
         PromptDone,
         Warn,
         WarnDone,
      }
   }
}
