// The inventory-service SOAP proxy (InventoryService55 DataserviceService) through its public calls against the
// InventoryServiceServer stand-in, after the ticket login the tagging code makes.
using System;
using System.Net;
using System.Web.Services.Protocols;
using InventoryService_55;
using StandIn.Servers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Tagging
{
   public sealed class DataserviceServiceTests : IDisposable
   {
      private const string Vm = "urn:vmomi:VirtualMachine:vm-12:5f1c2a3e-7b44-4d1e-9a21-3c0d6e8f9b10";

      /// <summary>
      /// Reference through which categories are created and tags are attached, detached and
      /// deleted.
      /// </summary>
      private static readonly ManagedObjectReference TagManager = new ManagedObjectReference { type = "InventoryServiceTagManager", Value = "tagManager" };

      private readonly InventoryServiceServer _server = new InventoryServiceServer(0);
      private readonly DataserviceService _service;

      public DataserviceServiceTests()
      {
         _server.Start();
         _service = new DataserviceService { Url = _server.ServiceUrl + "/vmomi/sdk" };
      }

      public void Dispose()
      {
         _service.Dispose();
         _server.Dispose();
      }

      /// <summary>Logs in with a ticket and keeps the session cookie for the proxy, as the tagging code does.</summary>
      private void LoginByTicket()
      {
         // A fresh random ticket for each login, sent as a plain HTTP GET outside the SOAP proxy.
         var request = WebRequest.CreateHttp(_server.ServiceUrl + "/login?action=loginByTicket&ticket=ticket-" + Guid.NewGuid().ToString("N"));
         using (var response = (HttpWebResponse)request.GetResponse()) {
            // A new container replaces any earlier session; the Set-Cookie header is stored for
            // the response URI so that the proxy's later calls carry it.
            _service.CookieContainer = new CookieContainer();
            _service.CookieContainer.SetCookies(response.ResponseUri, response.Headers["Set-Cookie"]);
         }
      }

      /// <summary>The proxy type a fault maps to, by the tagging code's rule: the detail element's name without "Fault".</summary>
      private static Type FaultType(Action call)
      {
         // Fails the test unless the call raises a SOAP fault.
         var fault = Assert.Throws<SoapException>(call);
         string name = fault.Detail.FirstChild.LocalName;
         // Drops the last five characters and resolves the rest in the proxy's namespace; a detail
         // element named ManagedObjectNotFoundFault, for example, resolves to
         // ManagedObjectNotFound. A name with no such type yields null, which then fails the
         // equality check.
         return typeof(DataserviceService).Assembly.GetType(typeof(DataserviceService).Namespace + "." + name.Substring(0, name.Length - "Fault".Length));
      }

      [Fact]
      public void CreatedTag_IsAttachedToAndDetachedFromAnObject()
      {
         LoginByTicket();
         // The category allows single cardinality and applies only to virtual machines, so the tag
         // may be attached to the Vm id.
         var category = _service.CreateInventoryServiceCategory(TagManager, new InventoryServiceCategoryInfo {
            name = "Tier", description = "Service tier", cardinality = InventoryServiceCategoryInfoCardinality.single,
            associableEntityType = new[] { new QName { @namespace = "urn:vim25", name = "VirtualMachine" } },
         });
         var tag = _service.CreateInventoryServiceTag(category, new InventoryServiceTagInfo { name = "Gold", description = "First tier" });

         _service.AttachInventoryServiceTagsToObject(TagManager, Vm, new[] { tag });
         Assert.Contains((Vm, tag.Value), _server.Assignments);

         _service.DetachInventoryServiceTagsFromObject(TagManager, Vm, new[] { tag });
         Assert.DoesNotContain((Vm, tag.Value), _server.Assignments);
      }

      [Fact]
      public void Faults_MapToTheirProxyTypes()
      {
         // Before any login, every call faults as not authenticated.
         Assert.Equal(typeof(InventoryServiceNotAuthenticatedFault), FaultType(() => _service.DeleteInventoryServiceTag(TagManager)));

         LoginByTicket();
         var category = _service.CreateInventoryServiceCategory(TagManager, new InventoryServiceCategoryInfo { name = "Site", description = "" });
         var tag = _service.CreateInventoryServiceTag(category, new InventoryServiceTagInfo { name = "North", description = "" });
         // A second tag with the same name in the same category is refused.
         Assert.Equal(typeof(InventoryServiceAlreadyExistsFault),
            FaultType(() => _service.CreateInventoryServiceTag(category, new InventoryServiceTagInfo { name = "North", description = "" })));
         var second = _service.CreateInventoryServiceTag(category, new InventoryServiceTagInfo { name = "South", description = "" });
         _service.AttachInventoryServiceTagsToObject(TagManager, Vm, new[] { tag });
         // Once the object carries one tag of this category, attaching a second tag of the same
         // category is refused as an invalid association.
         Assert.Equal(typeof(InventoryServiceInvalidTagAssociationFault),
            FaultType(() => _service.AttachInventoryServiceTagsToObject(TagManager, Vm, new[] { second })));
         _service.DeleteInventoryServiceCategory(category);
         // Deleting the category took its tag with it, so deleting the tag afterwards finds
         // nothing.
         Assert.Equal(typeof(ManagedObjectNotFound), FaultType(() => _service.DeleteInventoryServiceTag(tag)));
      }
   }
}
