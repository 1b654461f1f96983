// Stand-in for the operations-manager REST API (not a real product server): HTTPS on loopback with a certificate
// made at start. It answers the operations the OM cmdlets reach (token acquire/release, adapter kinds, resource
// kinds and their stat keys, resources with name/kind/id filters and paging, resource properties, stat keys and
// stats, adapter instances, users, alerts with types, modify, definitions and recommendations) from an in-memory
// model seeded at start. Its central-server resources (an adapter instance with the vim stand-in's instance uuid,
// a host, the datacenter and a datastore with the vim stand-in's object ids) resolve to the vim stand-in's objects. Bodies are written and read with XmlSerializer over the project's schema classes (VROps.Schema),
// so both ends share one XML shape. Every call but the token acquire needs "Authorization: OpsToken <token>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.VROps.Schema;
using Microsoft.AspNetCore.Http;

namespace StandIn.Servers
{
   public class OMServer : StandInServer
   {
      #region Constants

      /// <summary>The user name and password the seeded administrator logs in with.</summary>
      public const string AdminUser = "admin";
      public const string AdminPassword = "admin";

      private const string TokenScheme = "OpsToken ";
      private const int DefaultPageSize = 1000;

      #endregion

      #region Fields

      private readonly object _lock = new object();
      private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
      private readonly Dictionary<string, string> _passwords = new Dictionary<string, string>();
      private readonly List<adapterKind> _adapterKinds = new List<adapterKind>();
      private readonly List<resourceKind> _resourceKinds = new List<resourceKind>();
      private readonly List<resourceDto> _resources = new List<resourceDto>();
      private readonly List<adapterInstanceInfoDto> _adapters = new List<adapterInstanceInfoDto>();
      private readonly Dictionary<string, namevalue[]> _properties = new Dictionary<string, namevalue[]>();
      private readonly Dictionary<string, SortedDictionary<long, double>> _samples = new Dictionary<string, SortedDictionary<long, double>>();
      private readonly List<user> _users = new List<user>();
      private readonly List<alert> _alerts = new List<alert>();
      private readonly List<alertType> _alertTypes = new List<alertType>();
      private readonly List<alertDefinition> _alertDefinitions = new List<alertDefinition>();
      private readonly List<recommendation> _recommendations = new List<recommendation>();

      #endregion

      public OMServer(int port) : base(port, true)
      {
         Seed();
      }

      public override string Name => "OM";

      /// <summary>The sessions logged in and not yet released.</summary>
      public int SessionCount { get { lock (_lock) return _tokens.Count; } }

      /// <summary>Sample time of the seeded stats: the first sample, then one every five minutes.</summary>
      public static readonly long FirstSampleTime = new DateTimeOffset(2026, 1, 1, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds();

      #region Model

      private void Seed()
      {
         _passwords[AdminUser] = AdminPassword;
         _passwords["operator"] = "operator";
         _users.Add(new user { id = "u-admin", username = AdminUser, firstName = "Ada", lastName = "Admin", emailAddress = "admin@example.test", enabled = true });
         _users.Add(new user { id = "u-operator", username = "operator", firstName = "Otto", lastName = "Operator", emailAddress = "operator@example.test", enabled = false });

         AddAdapterKind("SERVERS", "Server adapter", new[] { "Host", "VirtualMachine", "Datastore", "ServerAdapterInstance" });
         AddAdapterKind("CONTAINER", "Container adapter", new[] { "Environment" });

         AddResource("r-adapter", "Server Adapter 1", "SERVERS", "ServerAdapterInstance", "STARTED");
         AddResource("r-host1", "host-1", "SERVERS", "Host", "STARTED");
         AddResource("r-vm1", "vm-1", "SERVERS", "VirtualMachine", "STARTED");
         AddResource("r-vm2", "vm-2", "SERVERS", "VirtualMachine", "STARTED");
         AddResource("r-vm3", "vm-3", "SERVERS", "VirtualMachine", "STOPPED");
         AddResource("r-ds1", "datastore-1", "SERVERS", "Datastore", "STARTED");
         AddResource("r-env", "Universe", "CONTAINER", "Environment", "STARTED");
         // Orphaned: no resource state.
         AddResource("r-orphan", "vm-orphan", "SERVERS", "VirtualMachine", null);
         _properties["r-adapter"] = new[] { new namevalue { name = "summary|vcuuid", Value = "11111111-2222-3333-4444-555555555555" } };
         _properties["r-vm1"] = new[] { new namevalue { name = "config|guestFullName", Value = "Linux" }, new namevalue { name = "summary|uuid", Value = "vm-1-uuid" } };
         _adapters.Add(new adapterInstanceInfoDto {
            id = "r-adapter",
            resourceKey = _resources[0].resourceKey,
            description = "Server adapter instance",
         });

         // The central-server adapter: its instance stands for the vim stand-in (its instance uuid), its resources for
         // objects there (their vim ids). A second instance stands for a server that is not connected.
         AddAdapterKind("CENTRAL", "Central server adapter", new[] { CentralServerKind, "HostSystem", "Datacenter", "Datastore" });
         AddCentralServer("r-vc", "vc.stand-in.local", VimServer.InstanceUuid);
         AddResource("r-vc-host1", "host-01.stand-in.local", "CENTRAL", "HostSystem", "STARTED", "r-vc", "host-10");
         AddResource("r-vc-dc", "Datacenter", "CENTRAL", "Datacenter", "STARTED", "r-vc", "datacenter-2");
         // The first datastore the vim stand-in makes (on its first host).
         AddResource("r-vc-ds1", "datastore1", "CENTRAL", "Datastore", "STARTED", "r-vc", "datastore-102");
         AddCentralServer("r-vc2", "vc2.stand-in.local", "0a0b0c0d-0000-4000-8000-000000000002");
         AddResource("r-vc2-host", "host-03.other.local", "CENTRAL", "HostSystem", "STARTED", "r-vc2", "host-10");

         foreach (var resource in _resources.Where(r => r.resourceKey.resourceKindKey != "ServerAdapterInstance")) {
            for (int k = 0; k < StatKeys.Length; k++) {
               var samples = new SortedDictionary<long, double>();
               for (int i = 0; i < 4; i++) {
                  samples[FirstSampleTime + i * 300000L] = 10 * (k + 1) + i + 0.5;
               }
               _samples[resource.identifier + "\n" + StatKeys[k]] = samples;
            }
         }

         _alertTypes.Add(new alertType { id = 15, name = "Application Alert", description = "Alerts on applications", subTypes = new[] {
            new alertSubType { id = 18, name = "Performance", description = "Performance problems" },
            new alertSubType { id = 19, name = "Capacity", description = "Capacity problems" } } });
         _alertTypes.Add(new alertType { id = 16, name = "Virtualization/Hypervisor Alert", description = "Alerts on hosts and machines", subTypes = new[] {
            new alertSubType { id = 20, name = "Availability", description = "Availability problems" } } });

         _recommendations.Add(new recommendation { id = "rec-1", description = "Add more memory to the machine." });
         _recommendations.Add(new recommendation { id = "rec-2", description = "Move the machine to another host." });
         _alertDefinitions.Add(new alertDefinition {
            id = "def-mem", name = "Memory usage is high", description = "The machine uses most of its memory.",
            adapterKindKey = "SERVERS", resourceKindKey = "VirtualMachine", type = 15, subType = 18, waitCycles = 1, cancelCycles = 1,
            states = new[] { new alertDefinitionState {
               severity = "CRITICAL",
               impact = new alertDefinitionImpact { impactType = "BADGE", detail = "HEALTH" },
               recommendationPriorityMap = new[] {
                  new alertDefinitionStateEntry { key = "rec-1", value = 1, valueSpecified = true },
                  new alertDefinitionStateEntry { key = "rec-2", value = 2, valueSpecified = true } } } },
         });
         _alertDefinitions.Add(new alertDefinition {
            id = "def-down", name = "Host is not responding", description = "The host does not answer.",
            adapterKindKey = "SERVERS", resourceKindKey = "Host", type = 16, subType = 20, waitCycles = 1, cancelCycles = 1,
            states = new[] { new alertDefinitionState { severity = "WARNING", impact = new alertDefinitionImpact { impactType = "BADGE", detail = "RISK" } } },
         });
         _alerts.Add(NewAlert("a-1", "r-vm1", _alertDefinitions[0], "CRITICAL"));
         _alerts.Add(NewAlert("a-2", "r-host1", _alertDefinitions[1], "WARNING"));
      }

      /// <summary>The stat keys every resource (but the adapter instance) has samples of.</summary>
      public static readonly string[] StatKeys = { "cpu|usage_average", "mem|usage_average" };

      private void AddAdapterKind(string key, string name, string[] resourceKinds)
      {
         _adapterKinds.Add(new adapterKind { key = key, name = name, adapterKindType = "GENERAL", resourceKinds = resourceKinds });
         foreach (var kind in resourceKinds) {
            _resourceKinds.Add(new resourceKind { key = kind, name = kind, adapterKind = key, resourceKindType = "GENERAL" });
         }
      }

      /// <summary>The resource kind of a central server's adapter instance.</summary>
      public const string CentralServerKind = "EvteToAdapter Instance";

      private void AddCentralServer(string id, string name, string instanceUuid)
      {
         var resource = AddResource(id, name, "CENTRAL", CentralServerKind, "STARTED", id);
         _properties[id] = new[] { new namevalue { name = "summary|vcuuid", Value = instanceUuid } };
         _adapters.Add(new adapterInstanceInfoDto { id = id, resourceKey = resource.resourceKey, description = name });
      }

      /// <summary>A resource of the adapter instance; with an object id, it stands for that object of the instance's server.</summary>
      private resourceDto AddResource(string id, string name, string adapterKindKey, string resourceKindKey, string state,
         string adapterInstanceId = "r-adapter", string objectId = null)
      {
         var resource = new resourceDto {
            identifier = id,
            description = name + " (" + resourceKindKey + ")",
            creationTime = FirstSampleTime,
            resourceHealth = "GREEN",
            resourceHealthValue = 100,
            dtEnabled = true,
            resourceKey = new resourcekey {
               name = name, adapterKindKey = adapterKindKey, resourceKindKey = resourceKindKey,
               resourceIdentifiers = objectId == null ? new resourceIdentifier[0] : new[] { new resourceIdentifier {
                  identifierType = new resourceIdentifierType { name = "VMEntityObjectID" }, value = objectId } },
            },
            resourceStatusStates = new[] { new resourceStatusState {
               adapterInstanceId = adapterInstanceId, resourceStatus = "DATA_RECEIVING", resourceState = state, statusMessage = "" } },
            geoLocation = new geoLocation { latitude = 48.1, latitudeSpecified = true, longitude = 11.6, longitudeSpecified = true },
         };
         _resources.Add(resource);
         return resource;
      }

      private static alert NewAlert(string id, string resourceId, alertDefinition definition, string level)
      {
         return new alert {
            alertId = id, resourceId = resourceId, alertLevel = level, type = definition.type.ToString(),
            subType = definition.subType.ToString(), status = "ACTIVE", controlState = "OPEN",
            startTimeUTC = FirstSampleTime, updateTimeUTC = FirstSampleTime,
            alertDefinitionId = definition.id, alertDefinitionName = definition.name,
         };
      }

      #endregion

      #region Requests

      protected override async Task HandleAsync(HttpContext context)
      {
         var request = context.Request;
         var path = request.Path.Value ?? string.Empty;
         var apiStart = path.IndexOf("/api/", StringComparison.Ordinal);
         var parts = apiStart < 0 ? new string[0] : path.Substring(apiStart + 5).Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
         var method = request.Method;
         var query = request.Query;
         Reply reply;
         try {
            lock (_lock) {
               if (Is(parts, method, "POST", "auth", "token", "acquire")) {
                  reply = Acquire(ReadBody<usernamePassword>(request));
               }
               else if (!_tokens.TryGetValue(TokenOf(request), out var userName)) {
                  reply = Error(401, "The session token is missing, invalid or released.");
               }
               else {
                  reply = Route(parts, method, query, request, userName);
               }
            }
         }
         catch (InvalidOperationException e) {
            reply = Error(400, "The request body could not be read: " + e.Message);
         }
         catch (FormatException e) {
            reply = Error(400, "A query argument is not valid: " + e.Message);
         }

         context.Response.StatusCode = reply.Status;
         if (reply.Body != null) {
            // Replies are always XML, whatever the request's Accept header asks for; the real API
            // also answers in JSON when the client asks for it.
            context.Response.ContentType = "application/xml";
            var buffer = new MemoryStream();
            new XmlSerializer(reply.Body.GetType()).Serialize(buffer, reply.Body);
            if (reply.WithoutNamespace) {
               buffer.Position = 0;
               var document = XDocument.Load(buffer);
               foreach (var element in document.Descendants()) {
                  element.Name = element.Name.LocalName;
                  element.Attributes().Where(a => a.IsNamespaceDeclaration && a.Name.LocalName != "xsi").Remove();
               }
               buffer = new MemoryStream();
               document.Save(buffer);
            }
            await context.Response.Body.WriteAsync(buffer.ToArray());
         }
      }

      private Reply Route(string[] parts, string method, IQueryCollection query, HttpRequest request, string userName)
      {
         if (Is(parts, method, "POST", "auth", "token", "release")) {
            _tokens.Remove(TokenOf(request));
            return new Reply(200, null);
         }
         if (Is(parts, method, "GET", "adapterkinds")) {
            return Ok(new adapterKinds { adapterkind = _adapterKinds.ToArray() });
         }
         if (Is(parts, method, "GET", "adapterkinds", "*", "resourcekinds")) {
            if (!_adapterKinds.Any(a => a.key == parts[1])) {
               return NotFound("adapter kind", parts[1]);
            }
            var kinds = Page(_resourceKinds.Where(k => k.adapterKind == parts[1]), query, out var pageInfo);
            return Ok(new resourceKinds { resourcekind = kinds, pageInfo = pageInfo });
         }
         if (Is(parts, method, "GET", "adapterkinds", "*", "resourcekinds", "*", "statkeys")) {
            if (!_resourceKinds.Any(k => k.adapterKind == parts[1] && k.key == parts[3])) {
               return NotFound("resource kind", parts[3]);
            }
            return Ok(new resourceTypeAttributeList {
               resourcekindattribute = StatKeys.Select(key => new resourceTypeAttribute {
                  key = key, name = key, description = "Average of " + key, unit = "%", dataType = "float", defaultMonitored = true, monitoring = true }).ToArray() });
         }
         if (Is(parts, method, "GET", "resources")) {
            return Ok(QueryResources(query));
         }
         if (Is(parts, method, "GET", "resources", "stats")) {
            // Stats come without an XML namespace; the client's converter puts them into the schema's.
            return new Reply(200, QueryStats(query)) { WithoutNamespace = true };
         }
         if (Is(parts, method, "GET", "resources", "*", "properties")) {
            if (FindResource(parts[1]) == null) {
               return NotFound("resource", parts[1]);
            }
            _properties.TryGetValue(parts[1], out var properties);
            return Ok(new resourceProperties { resourceId = parts[1], property = properties ?? new namevalue[0] });
         }
         if (Is(parts, method, "GET", "resources", "*", "statkeys")) {
            if (FindResource(parts[1]) == null) {
               return NotFound("resource", parts[1]);
            }
            var keys = _samples.Keys.Where(k => k.StartsWith(parts[1] + "\n", StringComparison.Ordinal)).Select(k => new statKey { key = k.Substring(parts[1].Length + 1) });
            return Ok(new statKeyList { statkey = keys.ToArray() });
         }
         if (Is(parts, method, "GET", "adapters")) {
            return Ok(new adapterInstancesInfoDto { adapterinstance = _adapters.ToArray() });
         }
         if (Is(parts, method, "GET", "auth", "users")) {
            var ids = Values(query, "id");
            var names = Values(query, "username");
            return Ok(new userlist { user = _users.Where(u => (ids.Length == 0 || ids.Contains(u.id)) && (names.Length == 0 || names.Contains(u.username))).ToArray() });
         }
         if (Is(parts, method, "GET", "auth", "users", "*")) {
            var found = _users.FirstOrDefault(u => u.id == parts[2]);
            return found == null ? NotFound("user", parts[2]) : Ok(found);
         }
         if (Is(parts, method, "GET", "alerts")) {
            var ids = Values(query, "id");
            var resourceIds = Values(query, "resourceId");
            var alerts = Page(_alerts.Where(a => (ids.Length == 0 || ids.Contains(a.alertId)) && (resourceIds.Length == 0 || resourceIds.Contains(a.resourceId))), query, out var pageInfo);
            return Ok(new alerts { alert = alerts, pageInfo = pageInfo });
         }
         if (Is(parts, method, "POST", "alerts")) {
            return ModifyAlerts(ReadBody<uuidvalues>(request), query, userName);
         }
         if (Is(parts, method, "GET", "alerts", "types")) {
            return Ok(new alertTypes { alerttype = _alertTypes.ToArray() });
         }
         if (Is(parts, method, "GET", "alerts", "*")) {
            var found = _alerts.FirstOrDefault(a => a.alertId == parts[1]);
            return found == null ? NotFound("alert", parts[1]) : Ok(found);
         }
         if (Is(parts, method, "GET", "alertdefinitions")) {
            var ids = Values(query, "id");
            var definitions = Page(_alertDefinitions.Where(d => ids.Length == 0 || ids.Contains(d.id)), query, out var pageInfo);
            return Ok(new alertDefinitions { alertdefinition = definitions, pageInfo = pageInfo });
         }
         if (Is(parts, method, "GET", "alertdefinitions", "*")) {
            var found = _alertDefinitions.FirstOrDefault(d => d.id == parts[1]);
            return found == null ? NotFound("alert definition", parts[1]) : Ok(found);
         }
         if (Is(parts, method, "GET", "recommendations")) {
            var ids = Values(query, "id");
            return Ok(new recommendations { recommendation = _recommendations.Where(r => ids.Length == 0 || ids.Contains(r.id)).ToArray() });
         }
         if (Is(parts, method, "GET", "recommendations", "*")) {
            var found = _recommendations.FirstOrDefault(r => r.id == parts[1]);
            return found == null ? NotFound("recommendation", parts[1]) : Ok(found);
         }
         return Error(404, $"No operation {method} /api/{string.Join("/", parts)}.");
      }

      private Reply Acquire(usernamePassword credentials)
      {
         if (credentials == null || credentials.username == null ||
             !_passwords.TryGetValue(credentials.username, out var password) || password != credentials.password) {
            return Error(401, "The user name or password is not valid.");
         }
         var token = Guid.NewGuid().ToString();
         _tokens[token] = credentials.username;
         var expires = DateTimeOffset.UtcNow.AddHours(6);
         return Ok(new authToken { token = token, validity = expires.ToUnixTimeMilliseconds(), expiresAt = expires.ToString("R") });
      }

      private resourceDtoList QueryResources(IQueryCollection query)
      {
         var names = Values(query, "name");
         var resourceKinds = Values(query, "resourceKind");
         var adapterKinds = Values(query, "adapterKind");
         var ids = Values(query, "resourceId");
         var adapterInstances = Values(query, "adapterInstanceId");
         var matching = _resources.Where(r =>
            (names.Length == 0 || names.Any(n => r.resourceKey.name.IndexOf(n, StringComparison.OrdinalIgnoreCase) >= 0)) &&
            (resourceKinds.Length == 0 || resourceKinds.Contains(r.resourceKey.resourceKindKey)) &&
            (adapterKinds.Length == 0 || adapterKinds.Contains(r.resourceKey.adapterKindKey)) &&
            (ids.Length == 0 || ids.Contains(r.identifier)) &&
            (adapterInstances.Length == 0 || r.resourceStatusStates.Any(s => adapterInstances.Contains(s.adapterInstanceId))));
         var page = Page(matching, query, out var pageInfo);
         return new resourceDtoList { resource = page, pageInfo = pageInfo };
      }

      private resourcesStats QueryStats(IQueryCollection query)
      {
         var ids = Values(query, "resourceId");
         var keys = Values(query, "statKey");
         var begin = query.ContainsKey("begin") ? long.Parse(query["begin"]) : long.MinValue;
         var end = query.ContainsKey("end") ? long.Parse(query["end"]) : long.MaxValue;
         // The roll-up type and interval are only echoed back in each stat, and the stored
         // five-minute samples between begin and end come back unchanged; the real server rolls
         // samples up into the requested intervals.
         var rollUpType = query.ContainsKey("rollUpType") ? query["rollUpType"].ToString() : "AVG";
         var intervalType = query.ContainsKey("intervalType") ? query["intervalType"].ToString() : "MINUTES";
         var quantifier = query.ContainsKey("intervalQuantifier") ? int.Parse(query["intervalQuantifier"]) : 5;
         var result = new List<resourceStats>();
         foreach (var id in ids.Where(id => FindResource(id) != null)) {
            var stats = new List<stat>();
            foreach (var entry in _samples.Where(e => e.Key.StartsWith(id + "\n", StringComparison.Ordinal))) {
               var key = entry.Key.Substring(id.Length + 1);
               if (keys.Length > 0 && !keys.Contains(key)) {
                  continue;
               }
               var samples = entry.Value.Where(s => s.Key >= begin && s.Key <= end).ToList();
               stats.Add(new stat {
                  statKey = new statKey { key = key },
                  timestamps = string.Join(" ", samples.Select(s => s.Key)),
                  data = string.Join(" ", samples.Select(s => s.Value.ToString(System.Globalization.CultureInfo.InvariantCulture))),
                  rollUpType = rollUpType,
                  intervalUnit = new intervalUnit { intervalType = intervalType, quantifier = quantifier },
               });
            }
            result.Add(new resourceStats { resourceId = id, statlist = stats.ToArray() });
         }
         return new resourcesStats { statsofresource = result.ToArray() };
      }

      private Reply ModifyAlerts(uuidvalues ids, IQueryCollection query, string userName)
      {
         var action = query.ContainsKey("action") ? query["action"].ToString().ToLowerInvariant() : null;
         var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
         var selected = _alerts.Where(a => ids != null && ids.uuids != null && ids.uuids.Contains(a.alertId)).ToList();
         var owner = _users.First(u => u.username == userName);
         foreach (var alert in selected) {
            switch (action) {
               case "acknowledge":
               case "takeownership":
                  alert.controlState = "ASSIGNED";
                  alert.ownerId = owner.id;
                  break;
               case "releaseownership":
               case "unsnooze":
                  alert.controlState = "OPEN";
                  alert.ownerId = null;
                  alert.suspendUntilTimeUTC = 0;
                  break;
               case "snooze":
               case "suspend":
                  var minutes = query.ContainsKey("minutes") ? int.Parse(query["minutes"]) : 0;
                  if (minutes <= 0) {
                     return Error(400, "Suspending an alert needs minutes greater than 0.");
                  }
                  alert.controlState = "SUSPENDED";
                  alert.suspendUntilTimeUTC = now + minutes * 60000L;
                  break;
               case "cancel":
                  alert.status = "INACTIVE";
                  alert.cancelTimeUTC = now;
                  break;
               default:
                  return Error(400, $"Unknown alert action '{action}'.");
            }
            alert.updateTimeUTC = now;
         }
         return Ok(new alerts { alert = selected.ToArray() });
      }

      #endregion

      #region Helpers

      private sealed class Reply
      {
         public Reply(int status, object body)
         {
            Status = status;
            Body = body;
         }

         public int Status { get; }

         public object Body { get; }

         /// <summary>Written with its elements in no namespace.</summary>
         public bool WithoutNamespace { get; set; }
      }

      private static Reply Ok(object body)
      {
         return new Reply(200, body);
      }

      private static Reply NotFound(string what, string id)
      {
         return Error(404, $"No {what} with the id '{id}' exists.");
      }

      private static Reply Error(int status, string message)
      {
         return new Reply(status, new errorMessage { message = message, httpStatusCode = status });
      }

      private static bool Is(string[] parts, string method, string expectedMethod, params string[] pattern)
      {
         if (method != expectedMethod || parts.Length != pattern.Length) {
            return false;
         }
         for (int i = 0; i < pattern.Length; i++) {
            if (pattern[i] != "*" && !string.Equals(parts[i], pattern[i], StringComparison.OrdinalIgnoreCase)) {
               return false;
            }
         }
         return true;
      }

      private static string TokenOf(HttpRequest request)
      {
         var header = request.Headers["Authorization"].ToString();
         return header.StartsWith(TokenScheme, StringComparison.Ordinal) ? header.Substring(TokenScheme.Length) : string.Empty;
      }

      private static string[] Values(IQueryCollection query, string name)
      {
         return query.TryGetValue(name, out var values) ? values.Where(v => !string.IsNullOrEmpty(v)).ToArray() : new string[0];
      }

      /// <summary>One page (0-based "page", "pageSize"); a page past the end holds nothing.</summary>
      private static T[] Page<T>(IEnumerable<T> items, IQueryCollection query, out pageInfo pageInfo)
      {
         var all = items.ToList();
         var page = query.ContainsKey("page") ? int.Parse(query["page"]) : 0;
         var pageSize = query.ContainsKey("pageSize") ? int.Parse(query["pageSize"]) : DefaultPageSize;
         pageInfo = new pageInfo { page = page, pageSize = pageSize, totalCount = all.Count };
         return all.Skip(page * pageSize).Take(pageSize).ToArray();
      }

      private resourceDto FindResource(string id)
      {
         return _resources.FirstOrDefault(r => r.identifier == id);
      }

      private static T ReadBody<T>(HttpRequest request) where T : class
      {
         var buffer = new MemoryStream();
         request.Body.CopyToAsync(buffer).GetAwaiter().GetResult();
         if (buffer.Length == 0) {
            return null;
         }
         buffer.Position = 0;
         return (T) new XmlSerializer(typeof(T)).Deserialize(buffer);
      }

      #endregion
   }
}
