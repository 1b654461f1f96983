// Stand-in for the inventory service of the vim server (not a real product server). It keeps a tag model in memory
// (categories, tags and their assignments to inventory objects) and answers, below its base address {is}:
//  - GET {is}/login?action=loginByTicket&ticket=T: a session for a ticket of the vim stand-in's form
//    ("ticket-" and 32 hex digits, from AcquireSessionTicket); the session is the cookie "invsvc_session". 401 else.
//  - GET {is}/login?action=logout: ends the session (401 without one).
//  - POST {is}/secure/query: the tagging XQueries (ViCore.Impl XQueryBuilder), recognised by their text and answered from
//    the model with the elements their return clauses build, inside one <results> element; 401 without a session.
//  - POST {is}/vmomi/sdk: the tag SOAP operations (urn:inventoryservice), read and written with the serializers of
//    the InventoryService55 DataserviceService proxy. Faults carry one detail element named after the fault type plus "Fault".
// Ids: a category is "urn:vmomi:InventoryServiceCategory:{guid}:{InstanceId}", a tag
// "urn:vmomi:InventoryServiceTag:{guid}:{InstanceId}"; their SOAP MoRefs have that id as Value and the type
// "InventoryServiceCategory"/"InventoryServiceTag". An inventory object is named by the id the client sends, read as
// "urn:vmomi:{Type}:{moref value}:{vCenter instance uuid}".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using InventoryService_55;
using Microsoft.AspNetCore.Http;

namespace StandIn.Servers
{
   /// <summary>
   /// Keeps the open sessions and the categories, tags and tag assignments in collections guarded
   /// by _lock; the constructor seeds two categories and three tags. HandleAsync checks the session
   /// under the lock and serves the login and logout GETs. An authenticated query body goes to
   /// AnswerQuery, which answers the first let-clause pattern that matches, or writes an empty
   /// results element if none does. AnswerSoap deserializes the call and invokes the method found
   /// for the operation on this instance under the lock; an IsFault is unwrapped so it becomes a
   /// 500 fault. Deleting a category or tag also drops its assignments, and attaching a tag checks
   /// the object's type and single cardinality.
   /// </summary>
   public class InventoryServiceServer : StandInServer
   {
      #region Constants

      /// <summary>The instanceUuid of the service-directory entry; every tag and category id ends with it.</summary>
      public const string InstanceId = "9c3e1d52-6a0b-4f7e-8d13-2b5a7c4e6f01";

      /// <summary>The key of the service-directory entry, for which the session tickets are acquired.</summary>
      public const string ServiceKey = "inventoryservice-" + InstanceId;

      public const string SessionCookie = "invsvc_session";

      private const string Is = "urn:inventoryservice";
      private const string BasePath = "/invsvc";

      private static readonly Regex TicketForm = new Regex("^ticket-[0-9a-f]{32}$");
      private static readonly Regex QuotedId = new Regex("'([^']*)'");

      #endregion

      #region Fields

      private sealed class Category
      {
         public string Id;
         public InventoryServiceCategoryInfo Info;
      }

      private sealed class Tag
      {
         public string Id;
         public Category Category;
         public InventoryServiceTagInfo Info;
      }

      /// <summary>A fault the current SOAP call answers with.</summary>
      private sealed class IsFault : Exception
      {
         public readonly MethodFault Fault;

         public IsFault(string message, MethodFault fault)
            : base(message)
         {
            Fault = fault;
         }
      }

      private readonly object _lock = new object();
      private readonly HashSet<string> _sessions = new HashSet<string>();
      private readonly List<Category> _categories = new List<Category>();
      private readonly List<Tag> _tags = new List<Tag>();
      private readonly List<(string Entity, Tag Tag)> _assignments = new List<(string, Tag)>();

      #endregion

      #region Public members

      public InventoryServiceServer(int port, bool https = false)
         : base(port, https)
      {
         var department = AddCategory("Department", "The department that owns the object",
            InventoryServiceCategoryInfoCardinality.single, "VirtualMachine", "HostSystem");
         AddTag(department, "Finance", "Finance department");
         AddTag(department, "Sales", "Sales department");
         var owner = AddCategory("Owner", "People responsible for the object", InventoryServiceCategoryInfoCardinality.multiple);
         AddTag(owner, "Admins", "The administrators");
      }

      public override string Name => "Inventory service (HTTP and SOAP)";

      /// <summary>The base address the service directory lists as the endpoint's url, e.g. "http://127.0.0.1:8410/invsvc".</summary>
      public string ServiceUrl => Address.TrimEnd('/') + BasePath;

      /// <summary>The tag assignments: inventory object id and tag id.</summary>
      public IReadOnlyList<(string Entity, string Tag)> Assignments
      {
         get { lock (_lock) { return _assignments.Select(a => (a.Entity, a.Tag.Id)).ToArray(); } }
      }

      #endregion

      #region Model

      private Category AddCategory(string name, string description, InventoryServiceCategoryInfoCardinality cardinality, params string[] types)
      {
         var category = new Category {
            Id = NewId("InventoryServiceCategory"),
            Info = new InventoryServiceCategoryInfo {
               name = name, description = description, cardinality = cardinality,
               associableEntityType = types.Select(t => new QName { @namespace = "urn:vim25", name = t }).ToArray(),
            },
         };
         _categories.Add(category);
         return category;
      }

      private Tag AddTag(Category category, string name, string description)
      {
         var tag = new Tag { Id = NewId("InventoryServiceTag"), Category = category, Info = new InventoryServiceTagInfo { name = name, description = description } };
         _tags.Add(tag);
         return tag;
      }

      private static string NewId(string type)
      {
         return "urn:vmomi:" + type + ":" + Guid.NewGuid().ToString() + ":" + InstanceId;
      }

      private static ManagedObjectReference MoRef(string type, string id)
      {
         return new ManagedObjectReference { type = type, Value = id };
      }

      /// <summary>The type part of an inventory object id, e.g. "VirtualMachine".</summary>
      private static string EntityType(string entityId)
      {
         string[] parts = (entityId ?? "").Split(':');
         return parts.Length > 2 ? parts[2] : "";
      }

      private static IsFault NotFound(ManagedObjectReference moRef)
      {
         return new IsFault("The object " + moRef?.Value + " has already been deleted or has not been completely created.",
            new ManagedObjectNotFound { obj = moRef });
      }

      private Category FindCategory(ManagedObjectReference moRef)
      {
         return _categories.FirstOrDefault(c => moRef?.type == "InventoryServiceCategory" && c.Id == moRef.Value) ?? throw NotFound(moRef);
      }

      private Tag FindTag(ManagedObjectReference moRef)
      {
         return _tags.FirstOrDefault(t => moRef?.type == "InventoryServiceTag" && t.Id == moRef.Value) ?? throw NotFound(moRef);
      }

      private static void RequireTagManager(ManagedObjectReference moRef)
      {
         if (moRef?.type != "InventoryServiceTagManager") {
            throw NotFound(moRef);
         }
      }

      #endregion

      #region HTTP

      protected override async Task HandleAsync(HttpContext context)
      {
         string path = context.Request.Path.Value ?? "";
         string session = context.Request.Cookies[SessionCookie];
         bool authenticated;
         lock (_lock) {
            authenticated = session != null && _sessions.Contains(session);
         }

         if (HttpMethods.IsGet(context.Request.Method) && path == BasePath + "/login") {
            string action = context.Request.Query["action"];
            lock (_lock) {
               if (action == "loginByTicket" && TicketForm.IsMatch(context.Request.Query["ticket"].ToString())) {
                  string secret = Guid.NewGuid().ToString("N");
                  _sessions.Add(secret);
                  context.Response.Headers.Append("Set-Cookie", SessionCookie + "=" + secret + "; Path=/");
                  return;
               }
               if (action == "logout" && authenticated) {
                  _sessions.Remove(session);
                  return;
               }
            }
            context.Response.StatusCode = 401;
            return;
         }
         if (!HttpMethods.IsPost(context.Request.Method) || (path != BasePath + "/secure/query" && path != BasePath + "/vmomi/sdk")) {
            context.Response.StatusCode = 404;
            return;
         }

         var body = await ReadBodyAsync(context);
         byte[] answer;
         if (path == BasePath + "/secure/query") {
            if (!authenticated) {
               context.Response.StatusCode = 401;
               return;
            }
            lock (_lock) {
               answer = AnswerQuery(Encoding.UTF8.GetString(body.ToArray()));
            }
         } else {
            try {
               answer = AnswerSoap(ProxySoap.ReadCall(body), authenticated);
            } catch (IsFault ex) {
               context.Response.StatusCode = 500;
               answer = ProxySoap.WriteFault(ex.Message, writer =>
                  new XmlSerializer(typeof(MethodFault), new XmlRootAttribute(ex.Fault.GetType().Name + "Fault") { Namespace = Is })
                     .Serialize(writer, ex.Fault));
            }
         }
         context.Response.ContentType = "text/xml; charset=utf-8";
         await context.Response.Body.WriteAsync(answer);
      }

      #endregion

      #region SOAP operations

      private byte[] AnswerSoap(XmlElement call, bool authenticated)
      {
         if (!authenticated) {
            throw new IsFault("The session is not authenticated.", new InventoryServiceNotAuthenticatedFault());
         }
         var (handler, request, response) = ProxySoap.FindOperation(this, typeof(DataserviceService), call, Is);
         if (handler == null || request == null) {
            throw new IsFault("The operation " + call?.LocalName + " is not supported.", new InvalidArgument());
         }
         var arguments = (object[])request.Deserialize(new XmlNodeReader(call));
         object result;
         lock (_lock) {
            try {
               result = handler.Invoke(this, arguments);
            } catch (TargetInvocationException ex) when (ex.InnerException is IsFault) {
               throw ex.InnerException;
            }
         }
         return ProxySoap.WriteResult(handler, response, result);
      }

      private ManagedObjectReference CreateInventoryServiceCategory(ManagedObjectReference _this, InventoryServiceCategoryInfo info)
      {
         RequireTagManager(_this);
         if (_categories.Any(c => c.Info.name == info.name)) {
            throw new IsFault("A category named " + info.name + " already exists.", new InventoryServiceAlreadyExistsFault());
         }
         var category = new Category { Id = NewId("InventoryServiceCategory"), Info = info };
         _categories.Add(category);
         return MoRef("InventoryServiceCategory", category.Id);
      }

      private void UpdateInventoryServiceCategoryDescription(ManagedObjectReference _this, InventoryServiceCategoryInfo info)
      {
         FindCategory(_this).Info = info;
      }

      private void DeleteInventoryServiceCategory(ManagedObjectReference _this)
      {
         var category = FindCategory(_this);
         _assignments.RemoveAll(a => a.Tag.Category == category);
         _tags.RemoveAll(t => t.Category == category);
         _categories.Remove(category);
      }

      private ManagedObjectReference CreateInventoryServiceTag(ManagedObjectReference _this, InventoryServiceTagInfo info)
      {
         var category = FindCategory(_this);
         if (_tags.Any(t => t.Category == category && t.Info.name == info.name)) {
            throw new IsFault("A tag named " + info.name + " already exists in the category " + category.Info.name + ".",
               new InventoryServiceAlreadyExistsFault());
         }
         return MoRef("InventoryServiceTag", AddTag(category, info.name, info.description).Id);
      }

      private void UpdateInventoryServiceTagInfo(ManagedObjectReference _this, InventoryServiceTagInfo info)
      {
         FindTag(_this).Info = info;
      }

      private void DeleteInventoryServiceTag(ManagedObjectReference _this)
      {
         var tag = FindTag(_this);
         _assignments.RemoveAll(a => a.Tag == tag);
         _tags.Remove(tag);
      }

      /// <summary>A tag goes only on an object of one of its category's types (when the category names any), and
      /// an object carries at most one tag of a single-cardinality category.</summary>
      private void AttachInventoryServiceTagsToObject(ManagedObjectReference _this, string objectId, ManagedObjectReference[] tags)
      {
         RequireTagManager(_this);
         foreach (var tag in (tags ?? new ManagedObjectReference[0]).Select(FindTag)) {
            var types = tag.Category.Info.associableEntityType ?? new QName[0];
            if (types.Length > 0 && !types.Any(t => t.name == EntityType(objectId))) {
               throw new IsFault("The tag " + tag.Info.name + " cannot be assigned to an object of type " + EntityType(objectId) + ".",
                  new InventoryServiceInvalidTagAssociationFault());
            }
            if (tag.Category.Info.cardinality == InventoryServiceCategoryInfoCardinality.single &&
                _assignments.Any(a => a.Entity == objectId && a.Tag.Category == tag.Category && a.Tag != tag)) {
               throw new IsFault("The object already has a tag of the single-cardinality category " + tag.Category.Info.name + ".",
                  new InventoryServiceInvalidTagAssociationFault());
            }
            if (!_assignments.Contains((objectId, tag))) {
               _assignments.Add((objectId, tag));
            }
         }
      }

      private void DetachInventoryServiceTagsFromObject(ManagedObjectReference _this, string objectId, ManagedObjectReference[] tags)
      {
         RequireTagManager(_this);
         foreach (var tag in (tags ?? new ManagedObjectReference[0]).Select(FindTag)) {
            _assignments.Remove((objectId, tag));
         }
      }

      #endregion

      #region XQuery

      /// <summary>Answers the query template the text is made from; an unknown query gets no results.</summary>
      private byte[] AnswerQuery(string query)
      {
         Match match;
         Action<XmlWriter> write = writer => { };
         if ((match = Regex.Match(query, @"let \$categoryList := \(([^)]*)\)")).Success) {
            var categories = QuotedIds(match.Groups[1].Value);
            write = writer => WriteEntities(writer, EntitySuffix(query), t => categories.Contains(t.Category.Id));
         } else if (query.Contains("let $networkName := data($doc/*/name)")) {
            write = writer => WriteEntities(writer, EntitySuffix(query), t => true);
         } else if ((match = Regex.Match(query, @"let \$doc := /\*\[@qs:id = '([^']*)'\]")).Success) {
            string entity = match.Groups[1].Value;
            write = writer => WriteEntity(writer, entity, _assignments.Where(a => a.Entity == entity).Select(a => a.Tag));
         } else if ((match = Regex.Match(query, @"let \$category := /is:InventoryServiceCategory\[@qs:id = '([^']*)'\]")).Success) {
            string category = match.Groups[1].Value;
            write = writer => WriteTags(writer, _tags.Where(t => t.Category.Id == category));
         } else if ((match = Regex.Match(query, @"let \$tagsIdList := \(([^)]*)\)")).Success) {
            var ids = QuotedIds(match.Groups[1].Value);
            write = writer => WriteTags(writer, _tags.Where(t => ids.Contains(t.Id)));
         } else if ((match = Regex.Match(query, @"let \$tags := /is:InventoryServiceTag\[fn:ends-with\(@qs:id, '([^']*)'\)\]")).Success) {
            string suffix = match.Groups[1].Value;
            write = writer => WriteTags(writer, _tags.Where(t => t.Id.EndsWith(suffix, StringComparison.Ordinal)));
         } else if ((match = Regex.Match(query, @"let \$categoryIdList := \(([^)]*)\)")).Success) {
            var ids = QuotedIds(match.Groups[1].Value);
            write = writer => WriteCategories(writer, _categories.Where(c => ids.Contains(c.Id)));
         } else if ((match = Regex.Match(query, @"/is:InventoryServiceCategory\[fn:ends-with\(@qs:id, '([^']*)'\)\]")).Success) {
            string suffix = match.Groups[1].Value;
            write = writer => WriteCategories(writer, _categories.Where(c => c.Id.EndsWith(suffix, StringComparison.Ordinal)));
         }

         var output = new MemoryStream();
         using (var writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
            writer.WriteStartElement("results");
            write(writer);
            writer.WriteEndElement();
         }
         return output.ToArray();
      }

      private static HashSet<string> QuotedIds(string list)
      {
         return new HashSet<string>(QuotedId.Matches(list).Select(m => m.Groups[1].Value));
      }

      /// <summary>The suffix the assignment queries filter the object ids with (the vCenter instance uuid).</summary>
      private static string EntitySuffix(string query)
      {
         return Regex.Match(query, @"fn:ends-with\(\*/@qs:id, '([^']*)'\)").Groups[1].Value;
      }

      private void WriteCategories(XmlWriter writer, IEnumerable<Category> categories)
      {
         foreach (var category in categories) {
            writer.WriteStartElement("category");
            writer.WriteAttributeString("id", category.Id);
            writer.WriteElementString("name", category.Info.name);
            writer.WriteElementString("description", category.Info.description);
            writer.WriteElementString("cardinality", category.Info.cardinality.ToString());
            writer.WriteStartElement("entityTypes");
            foreach (var type in category.Info.associableEntityType ?? new QName[0]) {
               writer.WriteStartElement("entityType");
               writer.WriteElementString("namespace", Is, type.@namespace);
               writer.WriteElementString("name", Is, type.name);
               writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
         }
      }

      private static void WriteTags(XmlWriter writer, IEnumerable<Tag> tags)
      {
         foreach (var tag in tags) {
            writer.WriteStartElement("tag");
            writer.WriteAttributeString("id", tag.Id);
            writer.WriteStartElement("category");
            writer.WriteAttributeString("id", tag.Category.Id);
            writer.WriteElementString("name", tag.Category.Info.name);
            writer.WriteEndElement();
            writer.WriteElementString("name", tag.Info.name);
            writer.WriteElementString("description", tag.Info.description);
            writer.WriteEndElement();
         }
      }

      /// <summary>One entity element per tagged object whose id ends with <paramref name="suffix"/>, with its tags
      /// that pass <paramref name="tagFilter"/>; objects with none of them are left out.</summary>
      private void WriteEntities(XmlWriter writer, string suffix, Func<Tag, bool> tagFilter)
      {
         foreach (var entity in _assignments.Where(a => a.Entity.EndsWith(suffix, StringComparison.Ordinal) && tagFilter(a.Tag))
                     .Select(a => a.Entity).Distinct().ToList()) {
            WriteEntity(writer, entity, _assignments.Where(a => a.Entity == entity && tagFilter(a.Tag)).Select(a => a.Tag));
         }
      }

      /// <summary>The object's element with its tags; the stand-in knows no object names and no templates.</summary>
      private static void WriteEntity(XmlWriter writer, string entity, IEnumerable<Tag> tags)
      {
         writer.WriteStartElement("entity");
         writer.WriteAttributeString("id", entity);
         writer.WriteAttributeString("name", "");
         if (EntityType(entity) == "VirtualMachine") {
            writer.WriteStartElement("additionalInfo");
            writer.WriteElementString("isTemplate", "false");
            writer.WriteEndElement();
         }
         WriteTags(writer, tags);
         writer.WriteEndElement();
      }

      #endregion
   }
}
