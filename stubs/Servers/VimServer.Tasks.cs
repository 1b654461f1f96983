// Part of the vim stand-in (see VimServer.cs): the task manager. Its recentTask lists the tasks of the linked
// update-manager stand-ins (VumServer.Tasks), each a Task object whose info (TaskInfo) the property collector reads.
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;

namespace StandIn.Servers
{
   public partial class VimServer
   {
      #region Tasks

      private readonly List<VumServer> _taskSources = new List<VumServer>();

      private void AddTaskManager()
      {
         ((ServiceContent)_objects["ServiceInstance"].Props["content"]).TaskManager = new ManagedObjectReference("TaskManager", "TaskManager");
         Add("TaskManager", "TaskManager", ("recentTask", (Func<object>)RecentTasks));
      }

      /// <summary>The tasks of the linked servers; each gets its Task object the first time it is listed.</summary>
      private ManagedObjectReference[] RecentTasks()
      {
         var tasks = new List<ManagedObjectReference>();
         foreach (var record in _taskSources.SelectMany(vum => vum.Tasks)) {
            if (!_objects.ContainsKey(record.Key)) {
               var taskRecord = record;
               Add("Task", record.Key, ("info", (Func<object>)(() => ToTaskInfo(taskRecord))));
            }
            tasks.Add(new ManagedObjectReference("Task", record.Key));
         }
         return tasks.ToArray();
      }

      private static TaskInfo ToTaskInfo(VumServer.TaskRecord record)
      {
         return new TaskInfo {
            Key = record.Key, Task = new ManagedObjectReference("Task", record.Key), Name = record.Name,
            Entity = record.Entity == null ? null : new ManagedObjectReference(record.Entity.type, record.Entity.Value),
            State = (TaskInfoState)Enum.Parse(typeof(TaskInfoState), record.State, true),
            QueueTime = record.QueueTime, StartTime = record.StartTime, CompleteTime = record.CompleteTime,
            Result = record.Result is int[] keys ? new ArrayOfInt { Int = keys } : null
         };
      }

      #endregion
   }
}
