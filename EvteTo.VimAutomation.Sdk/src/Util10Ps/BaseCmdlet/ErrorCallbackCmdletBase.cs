namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   using System;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// The base of every cmdlet of the module. It makes sure the module start has run, makes the
   /// cmdlet the target of the errors reported through the core error service while it runs, and
   /// turns errors thrown by the *ErrorHandled steps into PowerShell errors: terminating ones
   /// (Terminating severity, distributed terminating, or no VimException) end the cmdlet, the
   /// others are written and the cmdlet goes on.
   /// </summary>
   public abstract class ErrorCallbackCmdletBase : PSCmdlet
   {
      #region Fields

      private readonly CmdletContext _context;
      private volatile bool _stopRequested;

      #endregion

      protected ErrorCallbackCmdletBase()
      {
         _context = new CmdletContext(this);
      }

      #region Steps

      protected sealed override void BeginProcessing()
      {
         RunErrorHandled(BeginProcessingErrorHandled);
      }

      protected sealed override void ProcessRecord()
      {
         RunErrorHandled(ProcessRecordErrorHandled);
      }

      protected sealed override void EndProcessing()
      {
         RunErrorHandled(() =>
            {
               EndProcessingErrorHandled();
               foreach (var warning in _context.TakeObsoleteWarnings())
                  WriteWarning(warning);
            });
      }

      protected override void StopProcessing()
      {
         _stopRequested = true;
         base.StopProcessing();
      }

      protected virtual void BeginProcessingErrorHandled()
      {
      }

      protected virtual void ProcessRecordErrorHandled()
      {
      }

      protected virtual void EndProcessingErrorHandled()
      {
      }

      #endregion

      #region Error reporting

      /// <summary>
      /// Whether obsolete warnings (MessageHelper.WriteObsoleteWarning) are shown.
      /// </summary>
      protected virtual bool DisplayObsoleteWarnings
      {
         get { return true; }
      }

      /// <summary>
      /// Writes a non-terminating error, or a warning for Warning and Info severity.
      /// </summary>
      protected virtual void WriteNonTerminatingEventToUi(VimException ex)
      {
         MessageHelper.WriteEvent(this, ex);
      }

      internal bool ShowObsoleteWarnings
      {
         get { return DisplayObsoleteWarnings; }
      }

      /// <summary>
      /// True once Ctrl+C was pressed.
      /// </summary>
      internal bool StopRequested
      {
         get { return _stopRequested || Stopping; }
      }

      internal void ReportNonTerminatingEvent(VimException ex)
      {
         WriteNonTerminatingEventToUi(ex);
      }

      /// <summary>
      /// Writes what worker threads queued.
      /// </summary>
      internal void FlushPendingWrites()
      {
         _context.Flush();
      }

      #endregion

      #region Running a step

      /// <summary>
      /// Runs one step with this cmdlet as the current one. A non-terminating VimException thrown
      /// by the step is written; anything else ends the cmdlet, and so does the first distributed
      /// terminating error kept during the step (the others are written).
      /// </summary>
      private void RunErrorHandled(Action step)
      {
         ComponentManager.EnsureStarted();

         var previous = _context.Enter();
         try
         {
            Exception terminating = null;
            try
            {
               step();
            }
            catch (Exception ex) when (!(ex is PipelineStoppedException) && !(ex is ActionPreferenceStopException)
                                       && !(ex is CmdletInvocationException))
            {
               var vimException = ex as VimException;
               if (vimException != null && !vimException.IsTerminating)
                  WriteNonTerminatingEventToUi(vimException);
               else
                  terminating = ex;
            }
            finally
            {
               _context.Flush();
            }

            foreach (var error in _context.TakeDistributedTerminatingErrors())
            {
               if (terminating == null)
                  terminating = error;
               else
                  WriteNonTerminatingEventToUi(error);
            }

            if (terminating != null)
               ThrowTerminatingError(MessageHelper.CreateErrorRecord(terminating));
         }
         finally
         {
            CmdletContext.Current = previous;
         }
      }

      #endregion
   }
}
