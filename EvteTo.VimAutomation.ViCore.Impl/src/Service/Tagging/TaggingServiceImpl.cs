namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using System.Xml;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Tagging;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
   using ManagedObjectReference = InventoryService_55.ManagedObjectReference;
   using QName = InventoryService_55.QName;
   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

   /// <summary>
   /// Tags, categories and tag assignments of a vCenter server, through its inventory service: the
   /// reads are XQueries (XQueryBuilder), the changes the service's SOAP operations.
   /// </summary>
   /// <remarks>
   /// An object's Id is "Type-value"; the inventory service names the same object
   /// "urn:vmomi:Type:value:uuid", where uuid is the inventory service's instance id for tags and
   /// categories, and the vCenter server's instance uuid for inventory objects.
   /// </remarks>
   public class TaggingServiceImpl : TaggingService
   {
      #region Fields

      private const string QsIdPrefix = "urn:vmomi:";

      private readonly VimClient _client;
      private readonly object _proxyLock = new object();
      private InventoryServiceProxy _proxy;

      #endregion

      public TaggingServiceImpl(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// The inventory service of the connection; its session starts with the first call.
      /// </summary>
      private InventoryServiceProxy Proxy
      {
         get
         {
            lock (_proxyLock)
            {
               if (_proxy == null)
                  _proxy = InventoryServiceProxy.CreateInstance(_client, false);
               return _proxy;
            }
         }
      }

      #region TaggingService

      /// <summary>
      /// The categories whose names match one of the (wildcard) names; all of them when no name is given.
      /// </summary>
      public IEnumerable<TagCategoryInterop> GetCategory(string[] names)
      {
         var query = string.Format(XQueryBuilder.ALL_CATEGORIES, Proxy.InventoryServiceInfo.instanceId);
         var categories = ReadCategories(Proxy.ExecuteXQuery(query));
         if (names == null || names.Length == 0)
            return categories;

         var patterns = names.Select(n => new WildcardPattern(n, WildcardOptions.IgnoreCase)).ToList();
         return categories.Where(c => patterns.Any(p => p.IsMatch(c.Name ?? string.Empty))).ToList();
      }

      /// <summary>
      /// The categories of the ids; an id the server does not know is reported as ManagedObjectNotFound.
      /// </summary>
      public IEnumerable<TagCategoryInterop> GetCategoryById(string[] ids)
      {
         var instanceId = Proxy.InventoryServiceInfo.instanceId;
         var idList = string.Join(",", ids.Select(id => "'" + ToQsId(id, instanceId) + "'"));
         var categories = ReadCategories(Proxy.ExecuteXQuery(string.Format(XQueryBuilder.CATEGORIES_BY_ID, idList)));

         foreach (var id in ids.Where(id => !categories.Any(c => c.Id == id)))
         {
            Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(new EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound(
               "ViCore_TaggingServiceImpl_GetCategoryById_NotFound", ErrorCategory.ObjectNotFound,
               string.Format("Tag category with id '{0}' was not found on server '{1}'.", id, _client.ServerUri),
               VimExceptionSeverity.Error, id, null, null, _client.ConnectionId));
         }
         return categories;
      }

      /// <summary>
      /// Puts the tag on the entity; both must be of this server.
      /// </summary>
      public TagAssignmentInterop NewTagAssignment(VIObjectCoreInterop entity, TagInterop tag)
      {
         Proxy.AttachTag(GetEntityQsId(entity), GetTagMoRef(tag));
         return new TagAssignmentImpl(tag, entity);
      }

      /// <summary>
      /// Takes the assignment's tag off its entity.
      /// </summary>
      public void RemoveTagAssignment(TagAssignmentInterop tagAssignment)
      {
         var entity = Sdk.Util10.MoHelper.ConvertToVersion<VIObjectCoreInterop>(tagAssignment.Entity);
         var tag = Sdk.Util10.MoHelper.ConvertToVersion<TagInterop>(tagAssignment.Tag);
         Proxy.DetachTag(GetEntityQsId(entity), GetTagMoRef(tag));
      }

      #endregion

      #region Tags (for the names of tag parameters)

      /// <summary>
      /// All tags of the server, each with its category (read on demand).
      /// </summary>
      internal List<TagImpl> GetTags()
      {
         var query = string.Format(XQueryBuilder.ALL_TAGS, Proxy.InventoryServiceInfo.instanceId);
         var result = new List<TagImpl>();
         foreach (var element in ResultElements(Proxy.ExecuteXQuery(query), "tag"))
         {
            var categoryElement = element["category"];
            var categoryQsId = categoryElement.GetAttribute("id");
            var category = new TagCategoryImpl(ToId(categoryQsId), categoryQsId, ChildText(categoryElement, "name"), _client);
            var qsId = element.GetAttribute("id");
            result.Add(new TagImpl(ToId(qsId), qsId, ChildText(element, "name"), ChildText(element, "description"), category, _client));
         }
         return result;
      }

      #endregion

      #region Helpers

      /// <summary>
      /// The categories of an ALL_CATEGORIES or CATEGORIES_BY_ID answer.
      /// </summary>
      private List<TagCategoryInterop> ReadCategories(string response)
      {
         var result = new List<TagCategoryInterop>();
         foreach (var element in ResultElements(response, "category"))
         {
            var entityTypes = new List<QName>();
            var entityTypesElement = element["entityTypes"];
            if (entityTypesElement != null)
            {
               foreach (var entityType in entityTypesElement.ChildNodes.OfType<XmlElement>())
               {
                  entityTypes.Add(new QName
                  {
                     @namespace = ChildText(entityType, "namespace"),
                     name = ChildText(entityType, "name")
                  });
               }
            }

            Cardinality cardinality;
            Enum.TryParse(ChildText(element, "cardinality"), true, out cardinality);
            var qsId = element.GetAttribute("id");
            result.Add(new TagCategoryImpl(ToId(qsId), qsId, ChildText(element, "name"), ChildText(element, "description"),
                                           cardinality, entityTypes.Select(t => t.name).ToArray(), entityTypes.ToArray(), _client));
         }
         return result;
      }

      /// <summary>
      /// The result elements of the given name in an XQuery answer.
      /// </summary>
      private static IEnumerable<XmlElement> ResultElements(string response, string name)
      {
         if (string.IsNullOrEmpty(response))
            return new XmlElement[0];

         var document = new XmlDocument();
         document.LoadXml(response);
         return document.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == name).ToList();
      }

      /// <summary>
      /// The text of the first child element of the (local) name, whatever its namespace.
      /// </summary>
      private static string ChildText(XmlElement element, string localName)
      {
         var child = element.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == localName);
         return child == null ? null : child.InnerText;
      }

      /// <summary>
      /// "urn:vmomi:Type:value:uuid" to "Type-value".
      /// </summary>
      private static string ToId(string qsId)
      {
         var parts = qsId.Substring(QsIdPrefix.Length).Split(':');
         return parts[0] + "-" + parts[1];
      }

      /// <summary>
      /// "Type-value" to "urn:vmomi:Type:value:uuid".
      /// </summary>
      private static string ToQsId(string id, string uuid)
      {
         var separator = id.IndexOf('-');
         return separator < 0
            ? id
            : QsIdPrefix + id.Substring(0, separator) + ":" + id.Substring(separator + 1) + ":" + uuid;
      }

      private ManagedObjectReference GetTagMoRef(TagInterop tag)
      {
         return new ManagedObjectReference
         {
            type = TagImpl.ApiTypeName,
            Value = ToQsId(tag.Id, Proxy.InventoryServiceInfo.instanceId)
         };
      }

      /// <summary>
      /// The inventory service's name of the entity (an object of this vCenter server); a standard port group is
      /// the network of its name.
      /// </summary>
      private string GetEntityQsId(VIObjectCoreInterop entity)
      {
         var id = ((VIObjectInterop)entity).Id;
         var portGroup = entity as Interop.V1.Host.Networking.VirtualPortGroupInterop;
         if (portGroup != null)
            id = _client.Inventory.GetEntities("Network", null, (networkId, name, content) => name == portGroup.Name ? networkId : null)
               .First(networkId => networkId != null);
         return ToQsId(id, _client.ConnectivityService.InstanceUuid);
      }

      #endregion
   }

   /// <summary>
   /// The inventory service of a vCenter server, as its service directory lists it.
   /// </summary>
   internal class InventoryServiceInfo
   {
      /// <summary>The instance id; the ids of tags and categories end with it.</summary>
      public string instanceId;

      /// <summary>The key for which session tickets are acquired.</summary>
      public string serviceKey;

      /// <summary>The base address of the service.</summary>
      public Uri serviceUri;
   }
}
