namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   using System;
   using System.Management.Automation;
   using System.Threading;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using SmaErrorCategory = System.Management.Automation.ErrorCategory;

   /// <summary>
   /// Writes errors and warnings of a cmdlet. Called from another thread than the cmdlet's
   /// pipeline thread, the write waits until the cmdlet flushes. The static members write to the
   /// cmdlet that is running.
   /// </summary>
   public class MessageHelper
   {
      #region Fields

      /// <summary>
      /// Flows to the threads started while it is set, as the cmdlet context does.
      /// </summary>
      private static readonly AsyncLocal<int> _obsoleteWarningSuppression = new AsyncLocal<int>();

      private readonly PSCmdlet _cmdlet;
      private readonly ParameterBackupHelper _parameterBackupHelper;

      #endregion

      public MessageHelper(PSCmdlet cmdlet, ParameterBackupHelper parameterBackupHelper)
      {
         _cmdlet = cmdlet;
         _parameterBackupHelper = parameterBackupHelper;
      }

      #region Instance members

      public void WriteNonTerminatingError(VimException ex)
      {
         Post(() => _cmdlet.WriteError(CreateErrorRecord(ex)));
      }

      /// <summary>
      /// Writes any error; one that is no VimException is wrapped in one for the connection.
      /// </summary>
      public void WriteNonTerminatingError(Exception ex, string connectionId)
      {
         WriteNonTerminatingError(ToVimException(ex, connectionId));
      }

      /// <summary>
      /// A warning for Warning and Info severity, otherwise a non-terminating error.
      /// </summary>
      public void WriteNonTerminatingEventToUi(VimException ex)
      {
         Post(() => WriteEvent(_cmdlet, ex));
      }

      public void WriteWarningMessage(string message)
      {
         Post(() => _cmdlet.WriteWarning(message));
      }

      public void ThrowTerminatingError(VimException ex)
      {
         _cmdlet.ThrowTerminatingError(CreateErrorRecord(ex));
      }

      public void ThrowTerminatingError(Exception ex, string connectionId)
      {
         ThrowTerminatingError(ToVimException(ex, connectionId));
      }

      /// <summary>
      /// Writes a debug message; null writes nothing.
      /// </summary>
      public void LogDebug(string message)
      {
         if (message != null)
            Post(() => _cmdlet.WriteDebug(message));
      }

      private void Post(Action write)
      {
         var context = CmdletContext.Current;
         if (context != null && ReferenceEquals(context.Cmdlet, _cmdlet))
            context.Post(write);
         else
            write();
      }

      #endregion

      #region Static members

      /// <summary>
      /// Ends the cmdlet: there is no connection to work on.
      /// </summary>
      public static void ThrowNotConnectedError()
      {
         throw new VimException("Core_BaseCmdlet_NotConnectedError",
                                Types.V1.ErrorHandling.VimException.ErrorCategory.ResourceUnavailable,
                                "You are not currently connected to any servers. Please connect first using a Connect cmdlet.",
                                VimExceptionSeverity.Terminating);
      }

      /// <summary>
      /// Shows that an obsolete feature was used, if the running cmdlet shows such warnings.
      /// Deferred warnings are shown once each when the cmdlet ends.
      /// </summary>
      public static void WriteObsoleteWarning(string message, bool deferred)
      {
         var context = CmdletContext.Current;
         if (context == null || _obsoleteWarningSuppression.Value > 0 || !context.Cmdlet.ShowObsoleteWarnings)
            return;

         if (deferred)
            context.AddObsoleteWarning(message);
         else
            context.Post(() => context.Cmdlet.WriteWarning(message));
      }

      /// <summary>
      /// Writes a warning to the running cmdlet; without one it is dropped.
      /// </summary>
      public static void WriteWarning(string message)
      {
         var context = CmdletContext.Current;
         if (context != null)
            context.Post(() => context.Cmdlet.WriteWarning(message));
      }

      /// <summary>
      /// While the returned scope is open, the calling thread (and the threads it starts) shows no
      /// obsolete warnings: the framework's own reads of obsolete members are not the user's.
      /// </summary>
      public static IDisposable SuppressObsoleteWarnings()
      {
         return new ObsoleteWarningSuppression();
      }

      internal static bool IsWarning(Exception ex)
      {
         var vimException = ex as VimException;
         return vimException != null
                && (vimException.Severity == VimExceptionSeverity.Warning || vimException.Severity == VimExceptionSeverity.Info);
      }

      internal static void WriteEvent(Cmdlet cmdlet, VimException ex)
      {
         if (IsWarning(ex))
            cmdlet.WriteWarning(ex.Message);
         else
            cmdlet.WriteError(CreateErrorRecord(ex));
      }

      /// <summary>
      /// The error record of an error: its id, the PowerShell category of the same name, its target
      /// and its recommended action.
      /// </summary>
      internal static ErrorRecord CreateErrorRecord(Exception ex)
      {
         var vimException = ex as VimException;
         if (vimException == null)
         {
            var record = ex as IContainsErrorRecord;
            return record != null && record.ErrorRecord != null
               ? new ErrorRecord(record.ErrorRecord, ex)
               : new ErrorRecord(ex, ex.GetType().Name, SmaErrorCategory.NotSpecified, null);
         }

         var errorRecord = new ErrorRecord(vimException,
                                           string.IsNullOrEmpty(vimException.ErrorId) ? vimException.GetType().Name : vimException.ErrorId,
                                           ToPowerShellCategory(vimException.ErrorCategory),
                                           vimException.TargetObject);
         if (!string.IsNullOrEmpty(vimException.RecommendedAction))
            errorRecord.ErrorDetails = new ErrorDetails(vimException.Message) { RecommendedAction = vimException.RecommendedAction };
         return errorRecord;
      }

      private static SmaErrorCategory ToPowerShellCategory(Types.V1.ErrorHandling.VimException.ErrorCategory category)
      {
         switch (category)
         {
            case Types.V1.ErrorHandling.VimException.ErrorCategory.ArgumentBad:
            case Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidInput:
               return SmaErrorCategory.InvalidArgument;
            case Types.V1.ErrorHandling.VimException.ErrorCategory.NotFound:
               return SmaErrorCategory.ObjectNotFound;
            case Types.V1.ErrorHandling.VimException.ErrorCategory.ServiceDown:
               return SmaErrorCategory.ResourceUnavailable;
         }

         SmaErrorCategory result;
         return Enum.TryParse(category.ToString(), out result) ? result : SmaErrorCategory.NotSpecified;
      }

      private static VimException ToVimException(Exception ex, string connectionId)
      {
         // A later command that stops the pipeline (e.g. Select-Object -First) is no error: it goes on up.
         if (ex is PipelineStoppedException)
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw();
         return ex as VimException
                ?? new VimException(ex.GetType().Name, Types.V1.ErrorHandling.VimException.ErrorCategory.NotSpecified, ex.Message,
                                    innerException: ex, connectionId: connectionId);
      }

      private sealed class ObsoleteWarningSuppression : IDisposable
      {
         private bool _disposed;

         public ObsoleteWarningSuppression()
         {
            _obsoleteWarningSuppression.Value++;
         }

         public void Dispose()
         {
            if (!_disposed)
            {
               _disposed = true;
               _obsoleteWarningSuppression.Value--;
            }
         }
      }

      #endregion
   }
}
