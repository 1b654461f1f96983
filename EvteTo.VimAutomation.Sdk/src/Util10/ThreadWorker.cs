namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System;
   using System.Collections.Generic;
   using System.Runtime.ExceptionServices;
   using System.Threading;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// Runs a piece of work on its own thread. VimExceptions it throws are collected in
   /// <see cref="ExceptionList"/>; any other exception is thrown again by <see cref="Wait"/>.
   /// </summary>
   public abstract class ThreadWorker<T>
   {
      #region Fields

      private readonly string _name;
      private readonly List<VimException> _exceptionList = new List<VimException>();
      private Thread _thread;
      private Exception _unexpectedException;

      #endregion

      protected ThreadWorker(string name)
      {
         _name = name;
      }

      public T Result { get; private set; }

      public List<VimException> ExceptionList
      {
         get { return _exceptionList; }
      }

      protected abstract T Run();

      public void Start()
      {
         _thread = new Thread(ThreadProc) { IsBackground = true, Name = _name };
         _thread.Start();
      }

      public void Wait()
      {
         _thread.Join();
         if (_unexpectedException != null)
            ExceptionDispatchInfo.Capture(_unexpectedException).Throw();
      }

      private void ThreadProc()
      {
         try
         {
            Result = Run();
         }
         catch (VimException ex)
         {
            _exceptionList.Add(ex);
         }
         catch (Exception ex)
         {
            _unexpectedException = ex;
         }
      }
   }

   /// <summary>
   /// A thread worker that runs a delegate.
   /// </summary>
   public class BasicThreadWorker<T> : ThreadWorker<T>
   {
      private readonly Func<T> _work;

      public BasicThreadWorker(Func<T> work, string name)
         : base(name)
      {
         _work = work;
      }

      protected override T Run()
      {
         return _work();
      }
   }
}
