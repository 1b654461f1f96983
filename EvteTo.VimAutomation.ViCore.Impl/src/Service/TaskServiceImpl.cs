/*
 * Reads the task manager's recent tasks and waits for one of them to end. ReadRecentTasks
 * retrieves the info of every recent task in one property collector call. GetTask wraps each info
 * as a TaskImpl and filters by id. WaitForTask calls GetTask again every PollIntervalMs until the
 * task succeeds, fails, or is no longer among the recent tasks.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Threading;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// The server's tasks: the task manager's recent tasks with their info, read through the property
   /// collector, and waiting for a task by reading its info again until it has ended.
   /// </summary>
   public class TaskServiceImpl : TaskService
   {
      #region Fields

      /// <summary>
      /// This is the pause between two reads in WaitForTask. Each read fetches every recent task,
      /// not just the one being waited for.
      /// </summary>
      private const int PollIntervalMs = 500;

      private readonly VimClient _client;

      #endregion

      public TaskServiceImpl(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// The binding client is read from the connectivity service each time it is used.
      /// </summary>
      private VimBinding.VimClient BindingClient
      {
         get { return _client.ConnectivityService.ViNetClient; }
      }

      #region TaskService

      public TaskInterop[] GetTask(string[] ids)
      {
         // Null ids returns every recent task. Only tasks in the task manager's recentTask list
         // can be found by id.
         return ReadRecentTasks()
            .Select(info => new TaskImpl(info, _client))
            .Where(task => ids == null || ids.Contains(task.Id))
            .ToArray<TaskInterop>();
      }

      public object WaitForTask(TaskInterop task)
      {
         // There is no limit on the rounds. The loop ends only by returning a result or by
         // throwing.
         while (true)
         {
            var current = GetTask(new[] { task.Id }).Cast<TaskImpl>().FirstOrDefault();
            // If the id is no longer among the recent tasks, waiting stops with a
            // ManagedObjectNotFound fault for that task.
            if (current == null)
            {
               throw _client.ErrorService.ConvertRawServerException("ViCore_TaskServiceImpl_Read_Error",
                  new VimBinding.VimException("The task '" + task.Id + "' was not found.", new VimBinding.ManagedObjectNotFound { Obj = InteropHelper.ConvertToMoRef(task.Id) }, null));
            }
            if (current.Info.State == VimBinding.TaskInfoState.Success)
               return current.Result;
            if (current.Info.State == VimBinding.TaskInfoState.Error)
            {
               // A missing error info is replaced by an empty fault, so the message falls back to
               // the task's name.
               var error = current.Info.Error ?? new VimBinding.LocalizedMethodFault();
               throw _client.ErrorService.ConvertRawServerException("ViCore_TaskServiceImpl_TaskFailed",
                  new VimBinding.VimException(error.LocalizedMessage ?? current.Name, error.Fault, null));
            }
            // Any other state, such as queued or running, waits PollIntervalMs and reads again.
            Thread.Sleep(PollIntervalMs);
         }
      }

      #endregion

      /// <summary>
      /// The info of the task manager's recent tasks.
      /// </summary>
      private List<VimBinding.TaskInfo> ReadRecentTasks()
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         var spec = new VimBinding.PropertyFilterSpec
         {
            ObjectSet = new[]
            {
               new VimBinding.ObjectSpec
               {
                  // Skip is set so the task manager gives no properties of its own. The traversal
                  // follows recentTask to each Task, and from each Task only "info" is collected.
                  Obj = BindingClient.ServiceContent.TaskManager, Skip = true,
                  SelectSet = new VimBinding.SelectionSpec[]
                  {
                     new VimBinding.TraversalSpec { Name = "recentTaskTraversal", Type = "TaskManager", Path = "recentTask", Skip = false }
                  }
               }
            },
            PropSet = new[] { new VimBinding.PropertySpec { Type = "Task", PathSet = new[] { "info" } } }
         };

         VimBinding.ObjectContent[] contents;
         try
         {
            var propertyCollector = new VimBinding.PropertyCollector(BindingClient, BindingClient.ServiceContent.PropertyCollector);
            contents = propertyCollector.RetrieveProperties(new[] { spec });
         }
         catch (Exception ex)
         {
            // Any failure of the retrieval is converted under the same read error id that
            // WaitForTask uses for a missing task.
            throw _client.ErrorService.ConvertRawServerException("ViCore_TaskServiceImpl_Read_Error", ex);
         }

         // Null contents or property sets count as empty, and values that are not TaskInfo are
         // dropped.
         return (contents ?? new VimBinding.ObjectContent[0])
            .SelectMany(content => content.PropSet ?? new VimBinding.DynamicProperty[0])
            .Select(property => property.Val as VimBinding.TaskInfo)
            .Where(info => info != null)
            .ToList();
      }
   }
}
