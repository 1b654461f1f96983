namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   using System;
   using System.Collections.Concurrent;
   using System.Collections.Generic;
   using System.Threading;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// The running cmdlet as seen from any thread working for it. It flows to the threads the
   /// cmdlet starts (it is kept in an AsyncLocal). Writes from other threads wait in a queue until
   /// the pipeline thread flushes them.
   /// </summary>
   internal sealed class CmdletContext
   {
      #region Fields

      private static readonly AsyncLocal<CmdletContext> _current = new AsyncLocal<CmdletContext>();

      private readonly ErrorCallbackCmdletBase _cmdlet;
      private readonly ConcurrentQueue<Action> _pendingWrites = new ConcurrentQueue<Action>();
      private readonly List<VimException> _distributedTerminatingErrors = new List<VimException>();
      private readonly List<string> _obsoleteWarnings = new List<string>();
      private int _pipelineThreadId;

      #endregion

      public CmdletContext(ErrorCallbackCmdletBase cmdlet)
      {
         _cmdlet = cmdlet;
      }

      #region Properties

      public static CmdletContext Current
      {
         get { return _current.Value; }
         set { _current.Value = value; }
      }

      public ErrorCallbackCmdletBase Cmdlet
      {
         get { return _cmdlet; }
      }

      public bool IsPipelineThread
      {
         get { return Thread.CurrentThread.ManagedThreadId == _pipelineThreadId; }
      }

      #endregion

      #region Entering and flushing

      /// <summary>
      /// Makes this the current context of the calling (pipeline) thread; returns the one it
      /// replaces.
      /// </summary>
      public CmdletContext Enter()
      {
         var previous = Current;
         _pipelineThreadId = Thread.CurrentThread.ManagedThreadId;
         Current = this;
         return previous;
      }

      /// <summary>
      /// Runs the write on the pipeline thread: now when called there, otherwise at the next flush.
      /// </summary>
      public void Post(Action write)
      {
         if (IsPipelineThread)
            write();
         else
            _pendingWrites.Enqueue(write);
      }

      /// <summary>
      /// Writes what other threads queued; call on the pipeline thread.
      /// </summary>
      public void Flush()
      {
         Action write;
         while (_pendingWrites.TryDequeue(out write))
            write();
      }

      #endregion

      #region Errors

      /// <summary>
      /// Reports an error no error callback scope took. Warnings become warnings. A distributed
      /// terminating error is kept until the cmdlet's step ends; another terminating error is thrown
      /// on the pipeline thread and kept as distributed on others; the rest are written as
      /// non-terminating errors.
      /// </summary>
      public void ReportError(Exception error, bool ensureNonTerminating)
      {
         var vimException = error as VimException;
         if (vimException != null && !ensureNonTerminating)
         {
            if (vimException.IsDistributedTerminating || (vimException.IsTerminating && !IsPipelineThread))
            {
               AddDistributedTerminatingError(vimException);
               return;
            }
            if (vimException.IsTerminating)
               throw vimException;
         }

         Post(() => WriteNonTerminating(error));
      }

      public void AddDistributedTerminatingError(VimException error)
      {
         lock (_distributedTerminatingErrors)
         {
            if (!_distributedTerminatingErrors.Contains(error))
               _distributedTerminatingErrors.Add(error);
         }
      }

      /// <summary>
      /// Removes and returns the distributed terminating errors kept so far.
      /// </summary>
      public List<VimException> TakeDistributedTerminatingErrors()
      {
         lock (_distributedTerminatingErrors)
         {
            var result = new List<VimException>(_distributedTerminatingErrors);
            _distributedTerminatingErrors.Clear();
            return result;
         }
      }

      private void WriteNonTerminating(Exception error)
      {
         var vimException = error as VimException
                            ?? new VimException(error.GetType().Name, ErrorCategory.NotSpecified, error.Message, innerException: error);
         _cmdlet.ReportNonTerminatingEvent(vimException);
      }

      #endregion

      #region Obsolete warnings

      /// <summary>
      /// Keeps a warning to show when the cmdlet ends; each text once.
      /// </summary>
      public void AddObsoleteWarning(string warning)
      {
         lock (_obsoleteWarnings)
         {
            if (!_obsoleteWarnings.Contains(warning))
               _obsoleteWarnings.Add(warning);
         }
      }

      public List<string> TakeObsoleteWarnings()
      {
         lock (_obsoleteWarnings)
         {
            var result = new List<string>(_obsoleteWarnings);
            _obsoleteWarnings.Clear();
            return result;
         }
      }

      #endregion
   }
}
