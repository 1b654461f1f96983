// Part of the vim stand-in (see VimServer.cs): the records that point the code at the other stand-ins, the
// update-manager and SRM extensions and the inventory service's entry in the service directory. They are added
// once the other servers have started, so their addresses are known.
using System.Linq;
using EvteTo.Vim;
using InternalVim = InternalVimApi_50;

namespace StandIn.Servers
{
   public partial class VimServer
   {
      /// <summary>Lists the update-manager stand-in as the "com.evteto.vcIntegrity" extension, and its tasks
      /// among the task manager's recent tasks; gives it the inventory tree.</summary>
      public void Link(VumServer vum)
      {
         Extensions.Add(NewExtension(VumServer.ExtensionKey, "Update manager", vum.SdkUrl));
         lock (_lock) {
            _taskSources.Add(vum);
            string Key(ManagedObjectReference moRef) => moRef.Type + ":" + moRef.Value;
            vum.Parents = _objects.Values.Where(o => o.Get("parent") is ManagedObjectReference)
               .ToDictionary(o => Key(o.Ref), o => Key((ManagedObjectReference)o.Get("parent")));
         }
      }

      /// <summary>Lists the SRM stand-in as the "com.evteto.vcDr" extension.</summary>
      public void Link(SrmServer srm)
      {
         Extensions.Add(NewExtension(SrmServer.ExtensionKey, "Site recovery manager", srm.SdkUrl));
      }

      /// <summary>Lists the inventory-service stand-in in the service directory.</summary>
      public void Link(InventoryServiceServer inventoryService)
      {
         ServiceEndpoints.Add(new InternalVim.ServiceEndpoint {
            key = InventoryServiceServer.ServiceKey, instanceUuid = InventoryServiceServer.InstanceId,
            instanceName = "VSPHERE-INVENTORY-SERVICE/" + InstanceUuid, protocol = "http",
            url = inventoryService.ServiceUrl
         });
      }

      private static Extension NewExtension(string key, string label, string url)
      {
         var description = new Description { Label = label, Summary = label + " (stand-in)" };
         return new Extension {
            Key = key, Version = "1.0.0", Company = "EvteTo", Type = "SOAP", Description = description,
            Server = new[] {
               new ExtensionServerInfo {
                  Url = url, Type = "SOAP", Company = "EvteTo", Description = description,
                  AdminEmail = new[] { "admin@stand-in.local" }
               }
            }
         };
      }
   }
}
