namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System.Collections;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

   /// <summary>
   /// A cmdlet that runs one <see cref="CmdletWorker"/> per connection, each on its own thread.
   /// </summary>
   public interface ParallelConnectionExecutor
   {
      /// <summary>
      /// Creates the worker for one connection; it takes copies of the parameter values it needs.
      /// </summary>
      CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList);

      /// <summary>
      /// Writes one object of a worker's output to the pipeline; called on the pipeline thread.
      /// </summary>
      void WriteOutput(object obj);
   }

   /// <summary>
   /// Does a cmdlet's work for one connection on a worker thread. It must not touch the cmdlet;
   /// output goes to the sink, errors to the core error service.
   /// </summary>
   public abstract class CmdletWorker
   {
      #region Fields

      private readonly ThreadSafeList _outputSink;
      private readonly string _connectionId;
      private readonly List<VIObjectCoreInterop> _moList;

      #endregion

      protected CmdletWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         _outputSink = outputSink;
         _connectionId = connectionId;
         _moList = moList;
      }

      public string ConnectionId
      {
         get { return _connectionId; }
      }

      protected abstract List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList);

      /// <summary>
      /// Runs the work on the calling thread.
      /// </summary>
      internal List<TaskInterop> Execute()
      {
         return DoWork(_moList);
      }

      public void WriteOutput(object obj)
      {
         WriteOutput(obj, false);
      }

      /// <summary>
      /// Sends the object to the output; with <paramref name="enumerateCollection"/> a collection
      /// is sent element by element.
      /// </summary>
      public void WriteOutput(object obj, bool enumerateCollection)
      {
         var collection = obj as IEnumerable;
         if (enumerateCollection && collection != null && !(obj is string))
         {
            foreach (var item in collection)
               _outputSink.Add(item);
         }
         else
         {
            _outputSink.Add(obj);
         }
      }
   }
}
