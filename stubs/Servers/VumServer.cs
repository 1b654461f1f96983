// Stand-in for the update-manager SOAP service (not a real product server). It answers the IntegrityApi operations
// the update-manager cmdlets reach (IntegrityApi) from memory: baselines (four system-defined ones), patches,
// baseline attachments, per-entity compliance and tasks. Attachments to a folder, datacenter or cluster apply to the
// hosts and machines below it, and a scan or remediation of one reaches them, by the vim inventory tree (Parents).
// Requests and answers are read and written with XmlSerializer from the IntegrityService proxy's own method
// descriptions, so both ends share one message shape.
// The vim stand-in lists this server in its extension record (ExtensionKey, SdkUrl) and its tasks (Tasks).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using IntegrityApi;
using Microsoft.AspNetCore.Http;

namespace StandIn.Servers
{
   public class VumServer : StandInServer
   {
      #region Constants

      /// <summary>Key of the vCenter extension record that points at this server.</summary>
      public const string ExtensionKey = "com.evteto.vcIntegrity";

      private const string SessionCookie = "vci_session";
      private const string SdkPath = "/vci/sdk";

      #endregion

      #region Fields

      [ThreadStatic]
      private static string _callSession;

      private readonly object _lock = new object();
      private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
      private readonly SortedDictionary<int, BaselineInfo> _baselines = new SortedDictionary<int, BaselineInfo>();
      private readonly SortedDictionary<int, SoftwareUpdate> _patches = new SortedDictionary<int, SoftwareUpdate>();
      private readonly Dictionary<string, (ManagedObjectReference Entity, List<int> Baselines)> _attachments =
         new Dictionary<string, (ManagedObjectReference, List<int>)>();
      private readonly HashSet<string> _scanned = new HashSet<string>();
      private readonly HashSet<(string, int)> _installed = new HashSet<(string, int)>();
      private readonly HashSet<(string, int)> _staged = new HashSet<(string, int)>();
      private readonly HashSet<(string, int)> _upgraded = new HashSet<(string, int)>();
      private readonly Dictionary<string, string> _collectors = new Dictionary<string, string>();
      private readonly List<TaskRecord> _tasks = new List<TaskRecord>();
      private readonly List<IntegrityOptionValue> _options = new List<IntegrityOptionValue>();
      private readonly ConfigSpec _config;
      private int _nextCollector = 1;

      #endregion

      #region Public members

      public VumServer(int port)
         : base(port, true)
      {
         AddPatch(1001, "HV600-201601401-SG", "Security update of the hypervisor base system", "Critical", "SecurityFix", "Patch", new DateTime(2026, 1, 4));
         AddPatch(1002, "HV600-201601402-BG", "Bug fix update of the storage driver", "Important", "BugFix", "Patch", new DateTime(2026, 1, 4));
         AddPatch(1003, "HV600-201603001-BG", "Enhancement of the management agent", "Moderate", "Enhancement", "Update", new DateTime(2026, 3, 10));
         AddPatch(1004, "HV600-201603002-EX", "Network driver extension", "Low", "Misc", "Extension", new DateTime(2026, 3, 10));
         AddPatchBaseline(1, "Critical Host Patches (Predefined)", "Critical");
         AddPatchBaseline(2, "Non-Critical Host Patches (Predefined)", "Low", "Moderate", "Important");
         AddVmUpgradeBaseline(3, "VM Tools Upgrade to Match Host (Predefined)", "VM_TOOLS");
         AddVmUpgradeBaseline(4, "VM Hardware Upgrade to Match Host (Predefined)", "VM_HARDWAREVERSION");
         _options.Add(new IntegrityOptionValue { key = "registry.proxy.UseProxy", value = false });
         _options.Add(new IntegrityOptionValue { key = "registry.proxy.ProxyServer", value = "" });
         _options.Add(new IntegrityOptionValue { key = "registry.proxy.ProxyPort", value = 80 });
         _options.Add(new IntegrityOptionValue { key = "registry.proxy.ProxyUserName", value = "" });
         _options.Add(new IntegrityOptionValue { key = "registry.proxy.ProxyPassword", value = "" });
         _options.Add(new IntegrityOptionValue { key = "registry.servicePorts.SoapPort", value = 8084 });
         _options.Add(new IntegrityOptionValue { key = "registry.servicePorts.WebPort", value = 9084 });
         _options.Add(new IntegrityOptionValue { key = "option.enableSmartReboot", value = true });
         _config = new ConfigSpec {
            guestRemediationRollbackOption = new GuestRemediationRollbackOption { hoursToKeepSnapshot = 18, hoursToKeepSnapshotSpecified = true },
            hostRemediationScheduleOption = new HostRemediationScheduleOption {
               failureAction = "Retry", preRemediationPowerAction = "DoNotChangeVMsPowerState",
               retryDelay = 300, retryDelaySpecified = true, numberOfRetries = 3, numberOfRetriesSpecified = true,
            },
         };
      }

      public override string Name => "Update manager (SOAP)";

      /// <summary>The vim inventory this server serves: each object's parent, by "Type:value" keys. The vim stand-in
      /// sets it when it is linked to this server.</summary>
      public Dictionary<string, string> Parents { get; set; } = new Dictionary<string, string>();

      /// <summary>The SOAP address for the extension record's server entry (Type "SOAP").</summary>
      public string SdkUrl => "https://" + HostAndPort + SdkPath;

      /// <summary>A task started by a *_Task operation: its MoRef is {type "Task", Value Key}.</summary>
      public class TaskRecord
      {
         public string Key;
         /// <summary>The operation that started it, e.g. "Scan_Task".</summary>
         public string Name;
         /// <summary>The first entity it ran on, or the manager it ran on.</summary>
         public ManagedObjectReference Entity;
         /// <summary>"success"; tasks finish as they are started.</summary>
         public string State;
         public DateTime QueueTime;
         public DateTime StartTime;
         public DateTime CompleteTime;
         /// <summary>int[] of patch keys for DownloadUpdateSignatures_Task, otherwise null.</summary>
         public object Result;
      }

      /// <summary>The tasks started so far, oldest first.</summary>
      public IReadOnlyList<TaskRecord> Tasks
      {
         get { lock (_lock) { return _tasks.ToArray(); } }
      }

      #endregion

      #region SOAP

      private sealed class VumFault : Exception
      {
         public readonly string FaultName;

         public VumFault(string faultName, string message)
            : base(message)
         {
            FaultName = faultName;
         }
      }

      protected override async Task HandleAsync(HttpContext context)
      {
         if (context.Request.Method != "POST" || context.Request.Path != SdkPath) {
            context.Response.StatusCode = 404;
            return;
         }
         var body = await ReadBodyAsync(context);
         byte[] answer;
         try {
            var call = ProxySoap.ReadCall(body);
            if (call == null) {
               throw new VumFault("InvalidRequest", "The request has no SOAP body.");
            }
            string operation = call.LocalName;
            var (handler, request, response) = ProxySoap.FindOperation(this, typeof(IntegrityService), call, IntegrityService.Namespace);
            if (handler == null || request == null) {
               throw new VumFault("NotImplemented", "The operation " + operation + " is not supported.");
            }
            var arguments = (object[])request.Deserialize(new XmlNodeReader(call));
            object result;
            lock (_lock) {
               _callSession = context.Request.Cookies[SessionCookie];
               if (operation != "RetrieveVcIntegrityContent" && operation != "VciLogin" && operation != "VciCheckSessionActive" &&
                   (_callSession == null || !_sessions.ContainsKey(_callSession))) {
                  throw new VumFault("NotAuthenticated", "The session is not authenticated.");
               }
               try {
                  result = handler.Invoke(this, arguments);
               } catch (TargetInvocationException ex) {
                  throw ex.InnerException as VumFault ?? new VumFault("SystemError", ex.InnerException.Message);
               }
            }
            if (result is IntegrityUserSession session) {
               context.Response.Cookies.Append(SessionCookie, session.key);
            }
            answer = ProxySoap.WriteResult(handler, response, result);
         } catch (Exception ex) when (ex is VumFault || ex is XmlException || ex is InvalidOperationException) {
            string faultName = ex is VumFault fault ? fault.FaultName : "InvalidRequest";
            context.Response.StatusCode = 500;
            // The fault detail is an empty element named after the fault. It has no namespace and
            // none of the fields a real fault object carries.
            answer = ProxySoap.WriteFault(ex.Message, writer => writer.WriteElementString(faultName + "Fault", ""));
         }
         context.Response.ContentType = "text/xml; charset=utf-8";
         await context.Response.Body.WriteAsync(answer);
      }

      #endregion

      #region Session and properties

      private VcIntegrityContent RetrieveVcIntegrityContent(ManagedObjectReference _this)
      {
         if (_this?.type != "VcIntegrity") {
            throw new VumFault("ManagedObjectNotFound", "The object " + _this?.type + " is not the VcIntegrity service.");
         }
         return new VcIntegrityContent {
            sessionManager = MoRef("VciSessionManager", "sessionManager"),
            baselineManager = MoRef("BaselineManager", "baselineManager"),
            complianceStatusManager = MoRef("ComplianceStatusManager", "complianceStatusManager"),
            optionManager = MoRef("IntegrityOptionManager", "optionManager"),
            propertyCollector = MoRef("PropertyCollector", "propertyCollector"),
            updateManager = MoRef("UpdateManager", "updateManager"),
            upgradeProductManager = MoRef("UpgradeProductManager", "upgradeProductManager"),
            upgradeReleaseManager = MoRef("UpgradeReleaseManager", "upgradeReleaseManager"),
         };
      }

      /// <summary>Logs in with the user's vCenter session key; any non-empty user and key are taken.</summary>
      private IntegrityUserSession VciLogin(ManagedObjectReference _this, string userName, string sessionKey, string locale)
      {
         if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(sessionKey)) {
            throw new VumFault("InvalidLogin", "Cannot complete login due to an incorrect user name or session key.");
         }
         var session = new IntegrityUserSession { key = Guid.NewGuid().ToString(), userName = userName };
         _sessions[session.key] = userName;
         return session;
      }

      private bool VciCheckSessionActive(ManagedObjectReference _this, string sessionKey)
      {
         return sessionKey != null && _sessions.ContainsKey(sessionKey);
      }

      private void VciLogout(ManagedObjectReference _this)
      {
         _sessions.Remove(_callSession);
      }

      private ObjectContent[] RetrieveProperties(ManagedObjectReference _this, PropertyFilterSpec[] specSet)
      {
         var contents = new List<ObjectContent>();
         foreach (var spec in specSet ?? new PropertyFilterSpec[0]) {
            foreach (var objectSpec in spec.objectSet ?? new ObjectSpec[0]) {
               // Every path of every PropertySpec is read on every object, whatever type the spec
               // names. Traversal specs are never followed, unlike the vim property collector.
               var properties = (spec.propSet ?? new PropertySpec[0]).SelectMany(p => p.pathSet ?? new string[0])
                  .Select(path => new DynamicProperty { name = path, val = GetProperty(objectSpec.obj, path) });
               contents.Add(new ObjectContent { obj = objectSpec.obj, propSet = properties.ToArray() });
            }
         }
         return contents.ToArray();
      }

      private object GetProperty(ManagedObjectReference obj, string path)
      {
         switch (obj?.type + "." + path) {
            case "BaselineManager.baseline":
               return _baselines.Values.ToArray();
            case "UpdateManager.update":
               return _patches.Values.Select(p => p.info).Where(i => !Same(i.targetType, "HOST")).ToArray();
            case "UpdateManager.hostUpdate":
               return _patches.Values.Select(p => p.info).Where(i => Same(i.targetType, "HOST")).ToArray();
            case "UpdateManager.updateVendors":
               return _patches.Values.Select(p => p.info.vendor).Distinct().Select(v => new VumElementDescription { key = v, label = v, summary = v }).ToArray();
            case "UpdateManager.supportedUpdateProduct":
               return _patches.Values.SelectMany(p => p.info.os).Select(o => o.displayName).Distinct()
                  .Select(v => new VumElementDescription { key = v, label = v, summary = v }).ToArray();
            case "UpgradeReleaseManager.availableReleases":
               // No upgrade releases or products are ever offered here. That is also why
               // CreateBaseline refuses host upgrade baselines.
               return new UpgradeReleaseManagerUpgradeRelease[0];
            case "UpgradeProductManager.availableProduct":
               return new UpgradeProductManagerUpgradeProduct[0];
            case "VcIntegrity.config":
               return _config;
            case "ComplianceStatusCollector.status":
               if (!_collectors.TryGetValue(obj.Value, out var entityKey)) {
                  throw new VumFault("ManagedObjectNotFound", "The status collector " + obj.Value + " does not exist.");
               }
               return Applying(entityKey).Select(id => new BaselineComplianceStatus { key = id, status = Status(entityKey, id) }).ToArray();
            default:
               throw new VumFault("InvalidProperty", "The object " + obj?.type + " has no property " + path + ".");
         }
      }

      private IntegrityOptionValue[] QueryIntegrityOptions(ManagedObjectReference _this, string[] key)
      {
         return _options.Where(o => key == null || key.Length == 0 || key.Any(prefix => o.key.StartsWith(prefix, StringComparison.Ordinal))).ToArray();
      }

      #endregion

      #region Baselines

      private BaselineInfo[] GetBaselineInfo(ManagedObjectReference _this, int[] id)
      {
         return (id ?? new int[0]).Where(_baselines.ContainsKey).Select(i => _baselines[i]).ToArray();
      }

      private int CreateBaseline(ManagedObjectReference _this, BaselineSpec spec)
      {
         if (spec == null || string.IsNullOrWhiteSpace(spec.name) || spec.attribute == null) {
            throw new VumFault("InvalidArgument", "A baseline needs a name and attributes.");
         }
         if (_baselines.Values.Any(b => string.Equals(b.spec.name, spec.name, StringComparison.OrdinalIgnoreCase))) {
            throw new VumFault("DuplicateName", "A baseline named '" + spec.name + "' already exists.");
         }
         BaselineInfo info;
         if (spec is UpdateBaselineSpec updateSpec) {
            var updates = updateSpec.updates ?? (updateSpec.updates = new BaselineSoftwareUpdates());
            string contentType = updates.query == null ? "Static" : updates.updateId?.Length > 0 ? "Both" : "Dynamic";
            updates.query = updates.query ?? new UpdateManagerSearchSpec();
            info = new UpdateBaselineInfo { contentType = contentType };
         } else if (spec is HostUpgradeBaselineSpec) {
            // Host upgrade baselines are always refused here, since no upgrade release is known.
            throw new VumFault("InvalidArgument", "The upgrade release is not known.");
         } else if (spec is VaUpgradeBaselineSpec) {
            info = new VaUpgradeBaselineInfo { contentType = "Static" };
         } else if (spec is UpgradeBaselineSpec) {
            info = new UpgradeBaselineInfo { contentType = "Static" };
         } else {
            throw new VumFault("InvalidArgument", "The baseline spec has no kind.");
         }
         info.key = _baselines.Keys.Max() + 1;
         info.spec = spec;
         info.lastUpdateTime = DateTime.UtcNow;
         info.lastUpdateTimeSpecified = true;
         _baselines.Add(info.key, info);
         return info.key;
      }

      /// <summary>Replaces the spec of a user-defined baseline; key, kind and content type stay.</summary>
      private void SetBaselineInfo(ManagedObjectReference _this, BaselineInfo info)
      {
         var stored = FindBaseline(info?.key ?? 0, true);
         if (info.spec == null || info.spec.GetType() != stored.spec.GetType()) {
            throw new VumFault("InvalidArgument", "The baseline spec does not fit baseline " + info.key + ".");
         }
         if (info.spec is UpdateBaselineSpec updateSpec) {
            updateSpec.updates = updateSpec.updates ?? new BaselineSoftwareUpdates();
            updateSpec.updates.query = updateSpec.updates.query ?? new UpdateManagerSearchSpec();
         }
         stored.spec = info.spec;
         stored.lastUpdateTime = DateTime.UtcNow;
      }

      private void DeleteBaseline(ManagedObjectReference _this, int id)
      {
         FindBaseline(id, true);
         _baselines.Remove(id);
         foreach (var attachment in _attachments.Values) {
            attachment.Baselines.Remove(id);
         }
      }

      private void AssignBaselinesToEntity(ManagedObjectReference _this, ManagedObjectReference entity, int[] baselineId)
      {
         var attached = Attachment(entity);
         foreach (int id in baselineId ?? new int[0]) {
            FindBaseline(id, false);
            if (!attached.Contains(id)) {
               attached.Add(id);
            }
         }
      }

      private void RemoveBaselinesFromEntity(ManagedObjectReference _this, ManagedObjectReference entity, int[] baselineId)
      {
         Attachment(entity).RemoveAll(id => baselineId != null && baselineId.Contains(id));
      }

      /// <summary>The baselines attached to the entity and, as the spec asks, to the objects above it (inheritFromParent)
      /// and below it (includeChild) that have any: one group per object.</summary>
      private BaselineManagerTargetBaselineGroup[] QueryBaselinesForEntity(ManagedObjectReference _this, ManagedObjectReference entity,
                                                                            BaselineManagerBaselinesSearchSpec spec)
      {
         string key = Key(entity);
         var related = (spec?.inheritFromParent == true ? Ancestors(key) : new string[0])
            .Concat(spec?.includeChild == true ? Descendants(key) : new string[0]).Where(_attachments.ContainsKey);
         return new[] { new BaselineManagerTargetBaselineGroup { entity = entity, baselineId = AttachedTo(key).ToArray() } }
            .Concat(related.Select(k => new BaselineManagerTargetBaselineGroup { entity = _attachments[k].Entity, baselineId = AttachedTo(k).ToArray() }))
            .ToArray();
      }

      private BaselineManagerUpdateBaselinesGroup[] QueryBaselinesForUpdate(ManagedObjectReference _this, int[] updateId)
      {
         return (updateId ?? new int[0]).Select(u => new BaselineManagerUpdateBaselinesGroup {
            update = u,
            baseline = _baselines.Values.OfType<UpdateBaselineInfo>().Where(b => CurrentPatches(b).Contains(u)).Select(b => b.key).ToArray(),
         }).ToArray();
      }

      private BaselineManagerUpdateGroup[] QueryUpdates(ManagedObjectReference _this, int[] baselineId)
      {
         return GetBaselineInfo(_this, baselineId).OfType<UpdateBaselineInfo>()
            .Select(b => new BaselineManagerUpdateGroup { baselineId = b.key, updateId = CurrentPatches(b) }).ToArray();
      }

      #endregion

      #region Patches

      private SoftwareUpdate[] GetSoftwareUpdate(ManagedObjectReference _this, int[] key)
      {
         return (key ?? new int[0]).Where(_patches.ContainsKey).Select(k => _patches[k]).ToArray();
      }

      private int[] SearchUpdate(ManagedObjectReference _this, UpdateManagerSearchSpec spec)
      {
         return _patches.Values.Where(p => Matches(p.info, spec)).Select(p => p.info.key).ToArray();
      }

      #endregion

      #region Tasks and compliance

      private ManagedObjectReference DownloadUpdateSignatures_Task(ManagedObjectReference _this, string[] source)
      {
         // Nothing is downloaded and the source argument is ignored. The task completes at once,
         // with the keys of every patch added in the constructor as its result.
         return StartTask("DownloadUpdateSignatures_Task", _this, _patches.Keys.ToArray());
      }

      /// <summary>Scans the entities and what is below them: from now on their compliance is known.</summary>
      private ManagedObjectReference Scan_Task(ManagedObjectReference _this, ManagedObjectReference[] entity, UpdateManagerScanSpec spec)
      {
         // The scan spec is not read. Every target, of whatever kind, is marked scanned at once.
         foreach (var key in Targets(entity)) {
            _scanned.Add(key);
         }
         return StartTask("Scan_Task", entity?.FirstOrDefault() ?? _this, null);
      }

      /// <summary>Stages the current patches of the baselines on the entities and what is below them.</summary>
      private ManagedObjectReference Stage_Task(ManagedObjectReference _this, ManagedObjectReference[] entity, string[] update, UpdateManagerStageSpec spec)
      {
         // The update argument is ignored here; only the spec's baselines decide what is staged.
         // Staging only records entity and patch pairs and copies nothing to any host.
         foreach (var key in Targets(entity)) {
            foreach (var baseline in (spec?.baselineId ?? new int[0]).Select(id => FindBaseline(id, false)).OfType<UpdateBaselineInfo>()) {
               foreach (int patch in CurrentPatches(baseline).Except(spec.excludedUpdateId ?? new int[0])) {
                  _staged.Add((key, patch));
               }
            }
         }
         return StartTask("Stage_Task", entity?.FirstOrDefault() ?? _this, null);
      }

      /// <summary>Installs the current patches (or the upgrade) of the baselines on the entities and what is below them,
      /// which also scans them.</summary>
      private ManagedObjectReference Remediate_Task(ManagedObjectReference _this, ManagedObjectReference[] entity, string[] update,
                                                    UpdateManagerRemediationSpec spec)
      {
         // The update argument is ignored, and nothing runs on any host or machine. The entity and
         // patch (or baseline) pairs are only recorded as installed or upgraded, with none of the
         // reboot or maintenance-mode steps the patches' installationImpact names.
         foreach (var key in Targets(entity)) {
            foreach (int id in spec?.baselineId ?? new int[0]) {
               var baseline = FindBaseline(id, false);
               if (baseline is UpdateBaselineInfo updateBaseline) {
                  foreach (int patch in CurrentPatches(updateBaseline).Except(spec.excludedUpdateId ?? new int[0])) {
                     _installed.Add((key, patch));
                     _staged.Remove((key, patch));
                  }
               } else {
                  _upgraded.Add((key, id));
               }
            }
            _scanned.Add(key);
         }
         return StartTask("Remediate_Task", entity?.FirstOrDefault() ?? _this, null);
      }

      private ManagedObjectReference GetComplianceStatus(ManagedObjectReference _this, ManagedObjectReference entity)
      {
         var collector = MoRef("ComplianceStatusCollector", "collector-" + _nextCollector++);
         _collectors[collector.Value] = Key(entity);
         return collector;
      }

      private void RemoveStatusCollector(ManagedObjectReference _this)
      {
         if (!_collectors.Remove(_this?.Value ?? "")) {
            throw new VumFault("ManagedObjectNotFound", "The status collector " + _this?.Value + " does not exist.");
         }
      }

      private ComplianceStatusManagerBaselineUpdateStatus[] QueryUpdateStatus(ManagedObjectReference _this, ManagedObjectReference entity, int[] baselineId)
      {
         string key = Key(entity);
         return GetBaselineInfo(_this, baselineId).OfType<UpdateBaselineInfo>().Select(b => {
            var status = new ComplianceStatusManagerUpdateCompliantStatus();
            foreach (var bucket in typeof(ComplianceStatusManagerUpdateCompliantStatus).GetFields()) {
               bucket.SetValue(status, new int[0]);
            }
            int[] current = CurrentPatches(b);
            if (!_scanned.Contains(key)) {
               status.UnknownUpdate = current;
            } else {
               status.installedUpdate = current.Where(p => _installed.Contains((key, p))).ToArray();
               status.missingUpdate = current.Except(status.installedUpdate).ToArray();
               status.stagedUpdate = status.missingUpdate.Where(p => _staged.Contains((key, p))).ToArray();
            }
            return new ComplianceStatusManagerBaselineUpdateStatus { baselineId = b.key, updateStatus = new[] { status } };
         }).ToArray();
      }

      /// <summary>Hardware version 10 until the hardware upgrade baseline was remediated, against 14 wanted.</summary>
      private BaselineManagerVmHWScanResult[] QueryVMHWScanResult(ManagedObjectReference _this, ManagedObjectReference[] entity, int baselineId)
      {
         return (entity ?? new ManagedObjectReference[0]).Select(e => new BaselineManagerVmHWScanResult {
            vmHWVersion = _upgraded.Contains((Key(e), baselineId)) ? 14 : 10, baselineHWVersion = 14,
         }).ToArray();
      }

      private BaselineManagerVmToolsStatus[] QueryVMToolsStatus(ManagedObjectReference _this, ManagedObjectReference[] entity)
      {
         // The status here is only ever guestToolsCurrent or guestToolsNeedUpgrade. It depends
         // solely on whether a VM_TOOLS baseline was remediated on that entity; the machine itself
         // is never looked at.
         return (entity ?? new ManagedObjectReference[0]).Select(e => new BaselineManagerVmToolsStatus {
            toolsStatus = _upgraded.Any(u => u.Item1 == Key(e) && Same(_baselines.GetValueOrDefault(u.Item2)?.spec.attribute.targetComponent, "VM_TOOLS"))
               ? "guestToolsCurrent" : "guestToolsNeedUpgrade",
         }).ToArray();
      }

      #endregion

      #region Helpers

      private static ManagedObjectReference MoRef(string type, string value)
      {
         return new ManagedObjectReference { type = type, Value = value };
      }

      private static string Key(ManagedObjectReference entity)
      {
         return entity?.type + ":" + entity?.Value;
      }

      /// <summary>Enum strings compare without case; the category "Misc" has the client's other names too.</summary>
      private static bool Same(string a, string b)
      {
         string Canonical(string s) => s == null ? null
            : s.Equals("Other", StringComparison.OrdinalIgnoreCase) || s.Equals("HostGeneralUpdate", StringComparison.OrdinalIgnoreCase) ? "misc"
            : s.ToLowerInvariant();
         return Canonical(a) == Canonical(b);
      }

      private static bool AnyOf(string[] wanted, IEnumerable<string> values)
      {
         return wanted == null || wanted.Length == 0 || wanted.Any(w => values.Any(v => Same(w, v)));
      }

      private static bool Matches(SoftwareUpdateInfo patch, UpdateManagerSearchSpec query)
      {
         if (query == null) {
            return false;
         }
         string phrase = query.searchPhrases ?? "";
         return AnyOf(query.product, patch.os.Select(o => o.displayName)) && AnyOf(query.severity, new[] { patch.severity }) &&
                AnyOf(query.targetType, new[] { patch.targetType }) && AnyOf(query.vendor, new[] { patch.vendor }) &&
                AnyOf(query.hostUpdateCategory, new[] { patch.hostUpdateCategory }) &&
                (patch.title.Contains(phrase, StringComparison.OrdinalIgnoreCase) || patch.idByVendor.Contains(phrase, StringComparison.OrdinalIgnoreCase)) &&
                (!query.startTimeSpecified || patch.releaseDate >= query.startTime) &&
                (!query.endTimeSpecified || patch.releaseDate <= query.endTime);
      }

      /// <summary>The patches of an update baseline now: its fixed ones and, unless static, those its query finds,
      /// less the excluded ones.</summary>
      private int[] CurrentPatches(UpdateBaselineInfo baseline)
      {
         var updates = ((UpdateBaselineSpec)baseline.spec).updates;
         var found = Same(baseline.contentType, "Static") ? new int[0] : SearchUpdate(null, updates.query);
         return (updates.updateId ?? new int[0]).Union(found).Except(updates.excludedUpdateId ?? new int[0]).OrderBy(k => k).ToArray();
      }

      private string Status(string entityKey, int baselineId)
      {
         if (!_scanned.Contains(entityKey)) {
            return "Unknown";
         }
         bool compliant = _baselines[baselineId] is UpdateBaselineInfo updateBaseline
            ? CurrentPatches(updateBaseline).All(p => _installed.Contains((entityKey, p)))
            : _upgraded.Contains((entityKey, baselineId));
         return compliant ? "Compliant" : "NotCompliant";
      }

      private BaselineInfo FindBaseline(int id, bool forChange)
      {
         if (!_baselines.TryGetValue(id, out var baseline)) {
            throw new VumFault("NotFound", "The baseline " + id + " does not exist.");
         }
         if (forChange && baseline.builtin) {
            throw new VumFault("InvalidOperation", "The system-defined baseline " + id + " cannot be changed.");
         }
         return baseline;
      }

      private List<int> Attachment(ManagedObjectReference entity)
      {
         string key = Key(entity);
         if (!_attachments.TryGetValue(key, out var attachment)) {
            attachment = (entity, new List<int>());
            _attachments[key] = attachment;
         }
         return attachment.Baselines;
      }

      private IEnumerable<int> AttachedTo(string entityKey)
      {
         return _attachments.TryGetValue(entityKey, out var attachment) ? attachment.Baselines.Where(_baselines.ContainsKey) : new int[0];
      }

      /// <summary>The baselines of the entity's target type attached to it or to an object above it.</summary>
      private IEnumerable<int> Applying(string entityKey)
      {
         string target = entityKey.StartsWith("HostSystem:") ? "HOST" : entityKey.StartsWith("VirtualMachine:") ? "VM" : null;
         return new[] { entityKey }.Concat(Ancestors(entityKey)).SelectMany(AttachedTo).Distinct()
            .Where(id => target == null || Same(_baselines[id].spec.attribute.targetType, target));
      }

      private IEnumerable<string> Ancestors(string entityKey)
      {
         for (string key = entityKey; Parents.TryGetValue(key, out key);) {
            yield return key;
         }
      }

      private IEnumerable<string> Descendants(string entityKey)
      {
         return Parents.Keys.Where(key => Ancestors(key).Contains(entityKey));
      }

      /// <summary>The entities and the objects below them.</summary>
      private IEnumerable<string> Targets(ManagedObjectReference[] entity)
      {
         return (entity ?? new ManagedObjectReference[0]).Select(Key).SelectMany(key => new[] { key }.Concat(Descendants(key))).Distinct().ToList();
      }

      private ManagedObjectReference StartTask(string name, ManagedObjectReference entity, object result)
      {
         var now = DateTime.UtcNow;
         var task = new TaskRecord {
            Key = "task-vum-" + (_tasks.Count + 1), Name = name, Entity = entity, State = "success",
            QueueTime = now, StartTime = now, CompleteTime = now, Result = result,
         };
         _tasks.Add(task);
         return MoRef("Task", task.Key);
      }

      private void AddPatch(int key, string idByVendor, string title, string severity, string category, string bundleType, DateTime released)
      {
         var info = new SoftwareUpdateInfo {
            key = key, idByVendor = idByVendor, vendor = "EvteTo", language = "en", title = title, severity = severity,
            hostUpdateCategory = category, targetType = "HOST", bundleType = bundleType,
            lastUpdateTime = released, lastUpdateTimeSpecified = true, releaseDate = released, releaseDateSpecified = true,
            installationImpact = new[] { "Reboot", "MaintenanceMode" },
            os = new[] { new PlatformInfo { displayName = "Hypervisor 6.0.0", family = "hypervisor", locale = "", version = "6.0.0" } },
            recalled = false, recalledSpecified = true,
         };
         _patches.Add(key, new SoftwareUpdate { info = info, detail = new SoftwareUpdateDetail { description = title + "." } });
      }

      private void AddPatchBaseline(int key, string name, params string[] severity)
      {
         var spec = new UpdateBaselineSpec {
            name = name, description = "A system-defined baseline of the host patches of severity " + string.Join(", ", severity) + ".",
            attribute = new BaselineAttribute { type = "Patch", targetType = "HOST", targetComponent = "HOST_GENERAL", extraAttribute = new string[0] },
            updates = new BaselineSoftwareUpdates {
               updateId = new int[0], excludedUpdateId = new int[0],
               query = new UpdateManagerSearchSpec { targetType = new[] { "HOST" }, severity = severity, searchPhrases = "" },
            },
         };
         _baselines.Add(key, new UpdateBaselineInfo { key = key, builtin = true, contentType = "Dynamic", spec = spec });
      }

      private void AddVmUpgradeBaseline(int key, string name, string targetComponent)
      {
         var spec = new UpgradeBaselineSpec {
            name = name, description = "A system-defined baseline that upgrades virtual machines to match their host.", upgradeTo = "hostMatch",
            attribute = new BaselineAttribute { type = "Upgrade", targetType = "VM", targetComponent = targetComponent, extraAttribute = new string[0] },
         };
         _baselines.Add(key, new UpgradeBaselineInfo { key = key, builtin = true, contentType = "Static", spec = spec });
      }

      #endregion
   }
}
