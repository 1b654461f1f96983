// Stand-in for the vAPI JSON-RPC endpoint (not a real product server): one POST URL, the request's service and
// operation pick the handler. In memory: sessions (create under user/password or a SAML token, get, delete), the
// service list of introspection, permissions of two content
// libraries, and a small resource model (tags and categories) queried through the three resource_model services.
// Bad credentials answer the std error unauthenticated, an unknown id not_found; resource_model queries send two
// progress frames before the result (framed replies).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace StandIn.Servers
{
   public class VapiServer : StandInServer
   {
      #region Wire names

      public const string SessionService = "com.evteto.cis.session";
      public const string PermissionService = "com.evteto.content.permission";
      private const string Errors = "com.evteto.vapi.std.errors.";
      private const string SchemeUserPass = "com.evteto.vapi.std.security.user_pass";
      private const string SchemeSession = "com.evteto.vapi.std.security.session_id";
      private const string SchemeSamlHok = "com.evteto.vapi.std.security.saml_hok_token";
      private const string SchemeSamlBearer = "com.evteto.vapi.std.security.saml_bearer_token";
      private const string FramedContentType = "application/vnd.evteto.vapi.framed";

      #endregion

      #region State

      private readonly object _lock = new object();
      private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
      private readonly Dictionary<string, List<JsonObject>> _permissions = new Dictionary<string, List<JsonObject>>();

      /// <summary>Role id to the privileges it grants.</summary>
      private static readonly Dictionary<string, string[]> Roles = new Dictionary<string, string[]> {
         { "Admin", new[] { "System.Read", "ContentLibrary.Manage" } },
         { "ReadOnly", new[] { "System.Read" } }
      };

      /// <summary>The resource model: model name to resources (property name to value).</summary>
      private static readonly Dictionary<string, List<Dictionary<string, JsonNode>>> Models = new Dictionary<string, List<Dictionary<string, JsonNode>>> {
         { "com.evteto.cis.tagging.TagModel", new List<Dictionary<string, JsonNode>> {
            Resource("tag-1", ("name", "Production"), ("category_id", "cat-env"), ("used_by", 3L), ("weight", 1.5)),
            Resource("tag-2", ("name", "Test"), ("category_id", "cat-env"), ("used_by", 0L), ("weight", 2.0)),
            Resource("tag-3", ("name", "Gold"), ("category_id", "cat-tier"), ("used_by", 7L), ("weight", 0.25))
         } },
         { "com.evteto.cis.tagging.CategoryModel", new List<Dictionary<string, JsonNode>> {
            Resource("cat-env", ("name", "Environment"), ("cardinality", "SINGLE")),
            Resource("cat-tier", ("name", "Tier"), ("cardinality", "MULTIPLE"))
         } }
      };

      #endregion

      public VapiServer(int port) : base(port, false)
      {
         foreach (var library in new[] { "lib-1", "lib-2" }) {
            _permissions[library] = new List<JsonObject>();
         }
         _permissions["lib-1"].Add(NewPermission(User, false, "Admin", true));
      }

      public override string Name => "vAPI";

      /// <summary>The one account that can log in.</summary>
      public string User { get; set; } = "administrator@vsphere.local";

      public string Password { get; set; } = "Secret!1";

      #region Request handling

      protected override async Task HandleAsync(HttpContext context)
      {
         string body;
         using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8)) {
            body = await reader.ReadToEndAsync();
         }
         JsonNode request;
         try {
            request = JsonNode.Parse(body);
         } catch (Exception e) {
            await Write(context, Rpc(null, new JsonObject { ["error"] = new JsonObject { ["code"] = -32700, ["message"] = e.Message } }));
            return;
         }
         var id = request["id"]?.GetValue<string>();
         var parameters = request["params"];
         if ((string)request["method"] != "invoke" || parameters == null) {
            await Write(context, Rpc(id, new JsonObject { ["error"] = new JsonObject { ["code"] = -32601, ["message"] = "Method not found" } }));
            return;
         }
         var service = (string)parameters["serviceId"];
         var operation = (string)parameters["operationId"];
         var frames = new List<JsonNode>();
         JsonObject result;
         try {
            var securityCtx = parameters["ctx"]?["securityCtx"];
            var user = Authenticate(securityCtx, service, operation);
            var input = Fields(parameters["input"]);
            var output = Invoke(service, operation, input, user, (string)securityCtx?["sessionId"], frames);
            result = new JsonObject { ["output"] = output };
         } catch (VapiError error) {
            result = new JsonObject { ["error"] = ErrorValue(error.ErrorName, error.Message) };
         }
         if (frames.Count == 0) {
            await Write(context, Rpc(id, new JsonObject { ["result"] = result }));
            return;
         }
         var framed = new StringBuilder();
         foreach (var progress in frames) {
            AppendFrame(framed, Rpc(id, new JsonObject { ["result"] = new JsonObject { ["progress"] = progress } }));
         }
         AppendFrame(framed, Rpc(id, new JsonObject { ["result"] = result }));
         await Write(context, framed.ToString(), FramedContentType);
      }

      /// <summary>Checks the security context; gives the caller's user name.</summary>
      private string Authenticate(JsonNode securityCtx, string service, string operation)
      {
         var scheme = (string)securityCtx?["schemeId"];
         if (scheme == SchemeUserPass) {
            // Only the single User and Password pair set on this object logs in here; a real
            // endpoint checks the name and password against its identity source instead.
            if ((string)securityCtx["userName"] == User && (string)securityCtx["password"] == Password) {
               return User;
            }
            throw new VapiError("unauthenticated", "Invalid user name or password.");
         }
         if (scheme == SchemeSession) {
            lock (_lock) {
               if (_sessions.TryGetValue((string)securityCtx["sessionId"] ?? "", out var user)) {
                  return user;
               }
            }
            throw new VapiError("unauthenticated", "Unknown or expired session.");
         }
         if ((scheme == SchemeSamlHok && securityCtx["signature"]?["samlToken"] != null) ||
             (scheme == SchemeSamlBearer && securityCtx["samlToken"] != null)) {
            // The stand-in takes a token as it comes; the signature is not checked.
            return User;
         }
         throw new VapiError("unauthenticated", "The request carries no valid security context.");
      }

      private JsonNode Invoke(string service, string operation, JsonObject input, string user, string sessionId, List<JsonNode> frames)
      {
         switch (service + "/" + operation) {
            case SessionService + "/create":
               var newSession = Guid.NewGuid().ToString("N");
               lock (_lock) {
                  // Sessions stay here until delete is called or the server stops, and none
                  // expires when idle, unlike the real session service, whose sessions time out.
                  _sessions[newSession] = user;
               }
               return new JsonObject { ["SECRET"] = newSession };
            case SessionService + "/get":
               return Structure("com.evteto.cis.session.info", new JsonObject { ["user"] = user });
            case SessionService + "/delete":
               lock (_lock) {
                  _sessions.Remove(sessionId ?? "");
               }
               return null;
            case "com.evteto.vapi.std.introspection.service/list":
               return new JsonArray(new[] { SessionService, PermissionService, "com.evteto.cis.data.resource_model",
                  "com.evteto.cis.data.svc.resource_model", "com.evteto.cis.data.legacy.resource_model" }.Select(n => (JsonNode)n).ToArray());
            case PermissionService + "/set":
               return SetPermission(input);
            case PermissionService + "/remove":
               return RemovePermission(input);
            case PermissionService + "/list":
               lock (_lock) {
                  return new JsonArray(Permissions(input).Select(p => (JsonNode)Structure("com.evteto.content.permission.info", p.DeepClone().AsObject())).ToArray());
               }
            case PermissionService + "/has_privileges":
               return HasPrivileges(input);
            case "com.evteto.cis.data.resource_model/query":
               return Query(Fields(input["query_spec"]), "com.evteto.cis.data.resource_model", "operator_", frames);
            case "com.evteto.cis.data.svc.resource_model/query":
               return Query(Fields(input["query_spec"]), "com.evteto.cis.data.svc.resource_model", "operator", frames);
            case "com.evteto.cis.data.legacy.resource_model/query":
               return LegacyQuery(Fields(input["query_spec"]), frames);
         }
         throw new VapiError("operation_not_found", "Unknown operation " + service + "." + operation + ".");
      }

      #endregion

      #region Permissions

      private List<JsonObject> Permissions(JsonObject input)
      {
         var resourceId = Fields(input["resource_id"]);
         var id = (string)resourceId?["id"];
         if (id == null || !_permissions.TryGetValue(id, out var permissions)) {
            throw new VapiError("not_found", "Resource " + id + " not found.");
         }
         return permissions;
      }

      private JsonNode SetPermission(JsonObject input)
      {
         var info = Fields(input["permission_info"]);
         var principal = Fields(info["principal"]);
         var roleId = (string)info["role_id"];
         if (roleId == null || !Roles.ContainsKey(roleId)) {
            throw new VapiError("invalid_argument", "Unknown role " + roleId + ".");
         }
         lock (_lock) {
            var permissions = Permissions(input);
            permissions.RemoveAll(p => SamePrincipal(p, principal));
            permissions.Add(NewPermission((string)principal["principal"], (bool)principal["group"], roleId, (bool)info["propagate"]));
         }
         return null;
      }

      private JsonNode RemovePermission(JsonObject input)
      {
         var principal = Fields(input["principal"]);
         lock (_lock) {
            if (Permissions(input).RemoveAll(p => SamePrincipal(p, principal)) == 0) {
               throw new VapiError("invalid_argument", "Principal " + principal["principal"] + " has no permission on the resource.");
            }
         }
         return null;
      }

      private JsonNode HasPrivileges(JsonObject input)
      {
         var user = (string)input["user"];
         var groups = Strings(input["groups"]);
         var wanted = Strings(input["privileges"]);
         lock (_lock) {
            foreach (var permission in Permissions(input)) {
               var principal = Fields(permission["principal"]);
               var name = (string)principal["principal"];
               var matches = (bool)principal["group"] ? groups.Contains(name) : name == user;
               if (matches && wanted.All(Roles[(string)permission["role_id"]].Contains)) {
                  return true;
               }
            }
         }
         return false;
      }

      private static bool SamePrincipal(JsonObject permission, JsonObject principal)
      {
         var existing = Fields(permission["principal"]);
         return (string)existing["principal"] == (string)principal["principal"] && (bool)existing["group"] == (bool)principal["group"];
      }

      private static JsonObject NewPermission(string principal, bool group, string roleId, bool propagate)
      {
         return new JsonObject {
            ["principal"] = Structure("com.evteto.content.principal_info", new JsonObject { ["principal"] = principal, ["group"] = group }),
            ["role_id"] = roleId,
            ["propagate"] = propagate
         };
      }

      #endregion

      #region Resource model

      /// <summary>resource_model.query of cis.data and cis.data.svc: models, filter, sort, limit.</summary>
      private JsonNode Query(JsonObject spec, string prefix, string operatorField, List<JsonNode> frames)
      {
         var properties = Strings(spec["properties"]);
         var resources = new List<Dictionary<string, JsonNode>>();
         foreach (var model in Strings(spec["resource_models"])) {
            resources.AddRange(Model(model));
         }
         var filter = Fields(Unset(spec["filter"]));
         if (filter != null) {
            var any = (string)Unset(filter[operatorField]) == "OR";
            var criteria = ((JsonArray)filter["criteria"]).Select(c => Fields(c)).ToList();
            resources = resources.Where(r => any ? criteria.Any(c => Matches(r, c, operatorField)) : criteria.All(c => Matches(r, c, operatorField))).ToList();
         }
         resources = Sort(resources, Unset(spec["sort_criteria"]) as JsonArray);
         var limit = Unset(spec["limit"]);
         if (limit != null) {
            resources = resources.Take((int)(long)limit).ToList();
         }
         Progress(frames);
         var items = new JsonArray(resources.Select(r => (JsonNode)Structure(prefix + ".resource_item", new JsonObject {
            ["property_values"] = new JsonArray(properties.Select(p => (JsonNode)Optional(r.TryGetValue(p, out var v) ? v.DeepClone() : null)).ToArray())
         })).ToArray());
         return Structure(prefix + ".result_set", new JsonObject {
            ["properties"] = new JsonArray(properties.Select(p => (JsonNode)p).ToArray()),
            ["items"] = items,
            ["cursor"] = Optional(null)
         });
      }

      /// <summary>resource_model.query of cis.data.legacy: a resource filter, offset paging, a total count.</summary>
      private JsonNode LegacyQuery(JsonObject spec, List<JsonNode> frames)
      {
         const string prefix = "com.evteto.cis.data.legacy.resource_model";
         var all = Models.SelectMany(m => m.Value.Select(r => (Model: m.Key, Resource: r))).ToList();
         var selected = all.Where(r => LegacyMatches(r.Model, r.Resource, Fields(spec["resource_filter"]), all)).ToList();
         var sorted = Sort(selected.Select(s => s.Resource).ToList(), Unset(spec["sort_criteria"]) as JsonArray);
         var total = sorted.Count;
         var offset = Unset(spec["offset"]);
         var limit = Unset(spec["limit"]);
         IEnumerable<Dictionary<string, JsonNode>> page = sorted.Skip(offset == null ? 0 : (int)(long)offset);
         if (limit != null) {
            page = page.Take((int)(long)limit);
         }
         var propertySpec = Unset(spec["property_spec"]);
         Progress(frames);
         var items = new JsonArray();
         foreach (var resource in page) {
            var model = selected.First(s => s.Resource == resource).Model;
            var names = propertySpec == null ? resource.Keys.ToList() : Strings(propertySpec);
            items.Add(Structure(prefix + ".resource_item", new JsonObject {
               ["resource_id"] = TypedId(model, (string)resource["@modelKey"]),
               ["property_values"] = new JsonArray(names.Where(resource.ContainsKey).Select(n => (JsonNode)Structure(prefix + ".property_value",
                  new JsonObject { ["property"] = n, ["value"] = resource[n].DeepClone() })).ToArray())
            }));
         }
         var count = (bool?)Unset(spec["compute_total_item_count"]) == true ? JsonValue.Create((long)total) : null;
         return Structure(prefix + ".result_set", new JsonObject { ["items"] = items, ["total_item_count"] = Optional(count) });
      }

      private bool LegacyMatches(string model, Dictionary<string, JsonNode> resource, JsonObject filter,
                                 List<(string Model, Dictionary<string, JsonNode> Resource)> all)
      {
         switch ((string)filter["filter_type"]) {
            case "TYPE":
               return (string)Unset(filter["resource_type"]) == model;
            case "ID":
               var id = (string)Fields(Unset(filter["resource_id"]))["id"];
               if (!all.Any(r => (string)r.Resource["@modelKey"] == id)) {
                  throw new VapiError("not_found", "Resource " + id + " not found.");
               }
               return (string)resource["@modelKey"] == id;
            case "PROPERTY":
               var property = Fields(Unset(filter["property_filter"]));
               var comparable = new[] { "comparable_long", "comparable_double", "comparable_boolean", "comparable_string" }
                  .Select(f => Unset(property[f])).FirstOrDefault(v => v != null);
               var op = (string)property["operator_"];
               if (op == "STARTS_WITH") {
                  return resource.TryGetValue((string)property["property"], out var text) && ((string)text).StartsWith((string)comparable, StringComparison.Ordinal);
               }
               return Compare(resource, (string)property["property"], op, comparable, null);
            case "COMPOSITE":
               var composite = Fields(Unset(filter["composite_filter"]));
               var parts = ((JsonArray)composite["filters"]).Select(f => LegacyMatches(model, resource, Fields(f), all));
               return (string)composite["operator_"] == "UNION" ? parts.Any(p => p) : parts.All(p => p);
         }
         throw new VapiError("invalid_argument", "Unknown filter type " + filter["filter_type"] + ".");
      }

      private static List<Dictionary<string, JsonNode>> Model(string name)
      {
         if (!Models.TryGetValue(name, out var resources)) {
            throw new VapiError("not_found", "Resource model " + name + " not found.");
         }
         return resources;
      }

      private static bool Matches(Dictionary<string, JsonNode> resource, JsonObject criterion, string operatorField)
      {
         return Compare(resource, (string)criterion["property"], (string)criterion[operatorField],
            Unset(criterion["comparable_value"]), Unset(criterion["comparable_list"]) as JsonArray);
      }

      private static bool Compare(Dictionary<string, JsonNode> resource, string property, string op, JsonNode value, JsonArray list)
      {
         if (!resource.TryGetValue(property, out var actual)) {
            return false;
         }
         switch (op) {
            case "EQUAL": return CompareValues(actual, value) == 0;
            case "NOT_EQUAL": return CompareValues(actual, value) != 0;
            case "GREATER": return CompareValues(actual, value) > 0;
            case "GREATER_OR_EQUAL": return CompareValues(actual, value) >= 0;
            case "LESS": return CompareValues(actual, value) < 0;
            case "LESS_OR_EQUAL": return CompareValues(actual, value) <= 0;
            case "IN": return list != null && list.Any(v => CompareValues(actual, v) == 0);
         }
         throw new VapiError("invalid_argument", "Unsupported operator " + op + ".");
      }

      private static int CompareValues(JsonNode a, JsonNode b)
      {
         if (a is JsonValue x && b is JsonValue y && x.TryGetValue<double>(out var d1) && y.TryGetValue<double>(out var d2)) {
            return d1.CompareTo(d2);
         }
         return string.CompareOrdinal(a?.ToJsonString(), b?.ToJsonString());
      }

      private static List<Dictionary<string, JsonNode>> Sort(List<Dictionary<string, JsonNode>> resources, JsonArray criteria)
      {
         if (criteria == null || criteria.Count == 0) {
            return resources;
         }
         var sorted = resources.ToList();
         sorted.Sort((r1, r2) => {
            foreach (var criterion in criteria.Select(c => Fields(c))) {
               var property = (string)criterion["property"];
               r1.TryGetValue(property, out var v1);
               r2.TryGetValue(property, out var v2);
               var order = CompareValues(v1, v2);
               if (order != 0) {
                  return (string)Unset(criterion["sort_direction"]) == "DESCENDING" ? -order : order;
               }
            }
            return 0;
         });
         return sorted;
      }

      private static void Progress(List<JsonNode> frames)
      {
         foreach (var current in new[] { 50, 100 }) {
            frames.Add(Structure("com.evteto.vapi.std.progress", new JsonObject { ["min"] = 0, ["max"] = 100, ["current"] = current }));
         }
      }

      private static JsonNode TypedId(string type, string id)
      {
         return Structure("com.evteto.cis.data.legacy.resource_model.typed_ID", new JsonObject { ["type"] = type, ["id"] = id });
      }

      private static Dictionary<string, JsonNode> Resource(string id, params (string Name, object Value)[] properties)
      {
         var resource = new Dictionary<string, JsonNode> { ["@modelKey"] = id };
         foreach (var (name, value) in properties) {
            resource[name] = value is double d ? Double(d) : value is long l ? JsonValue.Create(l) : JsonValue.Create((string)value);
         }
         return resource;
      }

      #endregion

      #region Wire format helpers

      /// <summary>A double with a point and an exponent, so it reads back as a double (1.5E0).</summary>
      private static JsonNode Double(double value)
      {
         return JsonNode.Parse(value.ToString("0.0###############E0", CultureInfo.InvariantCulture));
      }

      private static JsonObject Structure(string name, JsonObject fields)
      {
         return new JsonObject { ["STRUCTURE"] = new JsonObject { [name] = fields } };
      }

      private static JsonObject Optional(JsonNode value)
      {
         return new JsonObject { ["OPTIONAL"] = value };
      }

      /// <summary>The fields of a {"STRUCTURE"|"ERROR": {name: {fields}}} value; null for null.</summary>
      private static JsonObject Fields(JsonNode value)
      {
         if (value is not JsonObject tagged) {
            return null;
         }
         var inner = tagged["STRUCTURE"] ?? tagged["ERROR"];
         return inner is JsonObject named ? named.First().Value as JsonObject : tagged;
      }

      /// <summary>The value inside {"OPTIONAL": value} (null when unset); other values as they are.</summary>
      private static JsonNode Unset(JsonNode value)
      {
         return value is JsonObject o && o.ContainsKey("OPTIONAL") ? o["OPTIONAL"] : value;
      }

      private static List<string> Strings(JsonNode list)
      {
         return list is JsonArray array ? array.Select(s => (string)s).ToList() : new List<string>();
      }

      private static JsonObject ErrorValue(string name, string message)
      {
         var text = Structure("com.evteto.vapi.std.localizable_message", new JsonObject {
            ["id"] = "com.evteto.vapi.std.errors." + name,
            ["default_message"] = message,
            ["args"] = new JsonArray()
         });
         return new JsonObject {
            ["ERROR"] = new JsonObject {
               [Errors + name] = new JsonObject { ["messages"] = new JsonArray(text), ["data"] = Optional(null) }
            }
         };
      }

      private static string Rpc(string id, JsonObject member)
      {
         var reply = new JsonObject { ["jsonrpc"] = "2.0", ["id"] = id };
         foreach (var pair in member.ToList()) {
            member.Remove(pair.Key);
            reply[pair.Key] = pair.Value;
         }
         return reply.ToJsonString();
      }

      private static void AppendFrame(StringBuilder body, string payload)
      {
         body.Append(Encoding.UTF8.GetByteCount(payload).ToString("x")).Append("\r\n").Append(payload).Append("\r\n");
      }

      private static async Task Write(HttpContext context, string body, string contentType = "application/json")
      {
         var bytes = Encoding.UTF8.GetBytes(body);
         context.Response.StatusCode = 200;
         context.Response.ContentType = contentType;
         context.Response.ContentLength = bytes.Length;
         await context.Response.Body.WriteAsync(bytes, 0, bytes.Length);
      }

      /// <summary>A std error answered to the caller (name without the std errors prefix).</summary>
      private sealed class VapiError : Exception
      {
         public VapiError(string errorName, string message) : base(message)
         {
            ErrorName = errorName;
         }

         public string ErrorName { get; }
      }

      #endregion
   }
}
