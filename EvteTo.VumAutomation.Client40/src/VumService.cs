using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using EvteTo.VimAutomation.Interop;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VumAutomation.Client40.Resources;


namespace EvteTo.VumAutomation.Client40
{
   public class VumService
   {
      private const string ESX_UPGRADE_EDITION = "esx";

      /// <summary>
      /// Holds instance of the parent client.
      /// </summary>
      protected readonly VumClient _vumClient;

      public VumService(VumClient client)
      {
         if (client == null)
         {
            throw new ArgumentNullException("client");
         }

         _vumClient = client;
      }


      protected IntegrityApi.VcIntegrityContent VumServiceContent
      {
         get
         {
            return ConnectivityService.ServiceContent;
         }
      }

      protected IntegrityApi.IntegrityService WebService
      {
         get
         {
            return ConnectivityService.WebService;
         }
      }

      protected IntegrityApi.ManagedObjectReference VcIntegrity
      {
         get
         {
            return ConnectivityService.VcIntegrity;
         }
      }

      protected VumConnectivityService ConnectivityService
      {
         get
         {
            return _vumClient.VumConnectivityService as VumConnectivityService;
         }
      }

      /// <summary>
      /// Retrieves property values of the object specified by ManagedObjectReference.
      /// </summary>
      /// <typeparam name="T">Type of the objects that should be retrieved.</typeparam>
      /// <param name="sourceObject">Object whose properties should be retrieved.</param>
      /// <param name="propertyPaths">Paths of the properties that should be retrieved.</param>
      /// <returns>List containing the retrieved values.</returns>
      protected IList<T> RetrieveObjectsByPropertyPaths<T>(IntegrityApi.ManagedObjectReference sourceObject, params string[] propertyPaths)
      {
         return RetrieveDataByPropertyPaths<T>(sourceObject, propertyPaths);
      }


      /// <summary>
      /// Retrieves property values of the object specified by ManagedObjectReference.
      /// </summary>
      /// <typeparam name="T">Type of the objects that should be retrieved.</typeparam>
      /// <param name="sourceObject">Object whose properties should be retrieved.</param>
      /// <param name="propertyPaths">Paths of the properties that should be retrieved.</param>
      /// <returns>List containing the retrieved values.</returns>
      protected IList<T> RetrieveDataByPropertyPaths<T>(IntegrityApi.ManagedObjectReference sourceObject, params string[] propertyPaths)
      {
         if (propertyPaths == null)
         {
            throw new ArgumentNullException("propertyPaths");
         }

         var obj = new IntegrityApi.ObjectSpec()
         {
            obj = sourceObject
         };

         var prop = new IntegrityApi.PropertySpec()
         {
            pathSet = propertyPaths,
            type = sourceObject.type
         };

         var filter = new IntegrityApi.PropertyFilterSpec()
         {
            objectSet = new IntegrityApi.ObjectSpec[] { obj },
            propSet = new IntegrityApi.PropertySpec[] { prop }
         };

         IntegrityApi.ObjectContent[] resultRetrieveProperties = WebService.RetrieveProperties(VumServiceContent.propertyCollector,
                                                                                               new IntegrityApi.PropertyFilterSpec[] { filter });
         List<T> result = new List<T>();
         if (resultRetrieveProperties[0].propSet != null)
         {
            foreach (IntegrityApi.DynamicProperty prop1 in resultRetrieveProperties[0].propSet)
            {
               if (prop1.val is T)
               {
                  result.Add((T)prop1.val);
               }
               else if (prop1.val.GetType().IsArray)
               {
                  Array array = (Array)prop1.val;
                  foreach (object arrayObj in array)
                  {
                     if (arrayObj is T)
                     {
                        result.Add((T)arrayObj);
                     }
                  }
               }
            }
         }
         return result;
      }


      /// <summary>
      /// Makes from the given path the path of every element with the given ids.
      /// For example, this method will make an array of ["in[1]", "in[2]", "in[3]"] 
      /// from "in" path and the ids [1, 2, 3].
      /// </summary>
      /// <param name="propertyPath">Original path.</param>
      /// <param name="ids">The ids that should be contained in the new path.</param>
      /// <returns>The collection of the new path/s.</returns>
      protected string[] GeneratePropertyPathsWithIds(string propertyPath, int[] ids)
      {
         string[] propertyPathsWithId = new string[ids.Length];
         for (int i = 0; i < ids.Length; i++)
         {
            propertyPathsWithId[i] = String.Format("{0}[{1}]", propertyPath, ids[i]);
         }
         return propertyPathsWithId;
      }

      protected static T[] CollectionToArray<T>(ICollection<T> list)
      {
         T[] arr = list as T[];

         if (null == arr)
         {
            arr = new T[list.Count];

            list.CopyTo(arr, 0);
         }

         return arr;
      }

      protected TaskInterop GetTaskByMoRef(IntegrityApi.ManagedObjectReference moRefTask)
      {
         TaskInterop taskInteropObj = null;
         TaskInterop[] tasks = _vumClient.TaskService.GetTask(null);
         foreach (var task in tasks)
         {
            if (task.Id == String.Format("{0}-{1}", moRefTask.type, moRefTask.Value))
            {
               taskInteropObj = task;
               break;
            }
         }
         return taskInteropObj;
      }

      /// <summary>
      /// Loads a script file and converts it to base64 string.
      /// </summary>
      /// <param name="postUpgradeScriptPath">Path to the file that should be loaded.</param>
      /// <returns> Base64 string contaiing the loaded script. </returns>
      protected string LoadScript(string postUpgradeScriptPath)
      {
         if (!File.Exists(postUpgradeScriptPath))
         {
            var errorMessage = String.Format(
               StringResources.PostUpgradeScirpt_DoesNotExist, postUpgradeScriptPath);

            throw new VimException("ScriptFileDoesNotExists",
                                   ErrorCategory.InvalidPath, errorMessage);
         }

         FileInfo postUpgradeScriptFile = new FileInfo(postUpgradeScriptPath);

         if (postUpgradeScriptFile.Extension != ".sh")
         {
            throw new VimException("FileIsNotShellScript",
                                   ErrorCategory.InvalidArgument,
                                   StringResources.PostUpgradeScirpt_Incorect);
         }

         string postUpgradeScript;
         using (var postUpgradeScriptStream = File.OpenRead(postUpgradeScriptPath))
         {
            byte[] tmp = new byte[postUpgradeScriptStream.Length];
            postUpgradeScriptStream.Read(tmp, 0, tmp.Length);
            postUpgradeScript = Convert.ToBase64String(tmp);
         }
         return postUpgradeScript;
      }

      protected static int[] ExtractIdsFromPatches(ICollection<Patch> patches)
      {
         if (patches == null)
         {
            throw new ArgumentNullException("patches");
         }

         int[] result = new int[patches.Count];
         int i = 0;

         foreach (var item in patches)
         {
            result[i] = item.Id;
            i++;
         }

         return result;
      }
   }
}
