namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

   /// <summary>
   /// The server's tasks (the task manager's recent tasks), and waiting for one to end.
   /// </summary>
   public interface TaskService
   {
      /// <summary>The recent tasks with the given ids ("Task-task-12"); all of them for null ids.</summary>
      TaskInterop[] GetTask(string[] ids);

      /// <summary>Waits until the task has ended and returns its result; a failed task throws its error.</summary>
      object WaitForTask(TaskInterop task);
   }

   /// <summary>
   /// Finds inventory objects.
   /// </summary>
   public partial interface InventoryService
   {
      /// <summary>
      /// The inventory objects (folders, datacenters, clusters, hosts, resource pools, virtual machines) of type
      /// <typeparamref name="T"/> whose managed object reference value ("host-12") is one of <paramref name="ids"/>
      /// and whose name matches one of <paramref name="names"/> (wildcards allowed), found in the
      /// <paramref name="location"/> containers (directly, or anywhere below them when
      /// <paramref name="recursive"/>). A null filter does not filter.
      /// </summary>
      IEnumerable<T> GetInventory<T>(string[] ids, string[] names, VIContainer[] location, bool recursive);

      /// <summary>
      /// The virtual machines (no templates) with the given names and ids found in the containers; the other
      /// arguments are not used here. A null filter does not filter.
      /// </summary>
      List<VirtualMachineInterop> GetVM(string[] names, string[] ids, string[] noteNames, List<VIContainerInterop> location,
                                        bool recursive, object filter);

      /// <summary>The hosts with the given names and ids found in the containers; the other arguments are not used here.</summary>
      List<VMHostInterop> GetVMHost(string[] names, string[] ids, List<VIContainerInterop> location, bool recursive,
                                    object state, object filter, object vm, object resourcePool);

      /// <summary>The templates with the given names and ids found in the containers.</summary>
      List<TemplateInterop> GetTemplate(string[] names, string[] ids, List<VIContainerInterop> location, bool recursive);
   }
}
