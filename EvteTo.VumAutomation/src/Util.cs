/*
 * Static helpers. One downcasts a list. Two map an inventory item's concrete type to whether scan
 * and remediate apply and to which baseline target types fit it. One joins names into a
 * comma-separated string.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VumAutomation.Types;

using InventoryVM = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using InventoryTemplate = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template;

namespace EvteTo.VumAutomation
{
   public static class Util
   {
      /// <summary>
      /// Each element gets an explicit cast, so one element not of TargetType throws
      /// InvalidCastException and no partial list is returned. Order is kept, and an empty input
      /// gives an empty list.
      /// </summary>
      public static List<TargetType> DowncastList<BaseType, TargetType>(IEnumerable<BaseType> objectList) where TargetType : BaseType
      {
         List<TargetType> resList = new List<TargetType>();
         foreach (BaseType queryObject in objectList)
         {
            TargetType queryObjectClass = (TargetType)queryObject;
            resList.Add(queryObjectClass);
         }
         return resList;
      }
      /// <summary>
      /// Only these seven inventory kinds qualify; any other item, null included, gives false.
      /// </summary>
      public static bool IsScanAndRemediateEnabled(InventoryItem entity)
      {
         if (entity is InventoryVM
            || entity is InventoryTemplate
            || entity is Folder
            || entity is Cluster
            || entity is Datacenter
            || entity is VMHost
            || entity is VApp)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Hosts and clusters map to Host; VMs, templates and vApps map to VM and VA; datacenters map
      /// to all three. A folder depends on its child type, and a folder with none of the three
      /// flags yields an empty list, not an exception.
      /// </summary>
      public static List<BaselineTargetType> GetApplicableBaselineTargetTypes(InventoryItem entity)
      {
         List<BaselineTargetType> targetTypes = new List<BaselineTargetType>();
         if (entity is VMHost || entity is Cluster)
         {
            targetTypes.Add(BaselineTargetType.Host);
         }
         else if (entity is InventoryVM || entity is InventoryTemplate || entity is VApp)
         {
            targetTypes.Add(BaselineTargetType.VM);
            targetTypes.Add(BaselineTargetType.VA);
         }
         else if (entity is Folder)
         {
            Folder f = entity as Folder;
            if (f.IsChildTypeVm)
            {
               targetTypes.Add(BaselineTargetType.VM);
               targetTypes.Add(BaselineTargetType.VA);
            }
            else if (f.IsChildTypeComputeResource)
            {
               targetTypes.Add(BaselineTargetType.Host);
            }
            else if (f.IsChildTypeDatacenter)
            {
               targetTypes.Add(BaselineTargetType.Host);
               targetTypes.Add(BaselineTargetType.VM);
               targetTypes.Add(BaselineTargetType.VA);
            }
         }
         else if (entity is Datacenter)
         {
            targetTypes.Add(BaselineTargetType.Host);
            targetTypes.Add(BaselineTargetType.VM);
            targetTypes.Add(BaselineTargetType.VA);
         }
         else
         {
            // Any other type, null included, ends up here.
            throw new ArgumentException("Can't specify PatchTargetType for entity:" + entity);
         }
         return targetTypes;
      }

      public delegate string GetPropertyValueDelegate<T>(T obj);

      public static string MergeNames<T>(IEnumerable<T> list, GetPropertyValueDelegate<T> nameRetriever)
      {
         string names = string.Empty;
         foreach (T t in list)
         {
            // For names A, B and C this gives A, then "A, B", then "A, B, C". An empty first name
            // leaves names empty, so the next name starts the list again and no leading separator
            // appears.
            if (names == string.Empty)
            {
               names = nameRetriever(t);
            }
            else
            {
               names = string.Format("{0}, {1}", names, nameRetriever(t));
            }
         }

         return names;
      }

   }
}
