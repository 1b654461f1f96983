/*
 * Represents a virtual app inventory item whose settings come from a dictionary of server property
 * values. Create reads that dictionary into typed locals, swaps a compute-resource parent for the
 * id that ComputeResourceService returns, fills in missing share counts, and passes everything to
 * the full constructor. Objects built from an id alone start empty: each property getter first
 * calls Initialize, which fetches a fully built instance through MoService.GetMoById and copies
 * its fields. Parent is loaded later still, on first read. UpdateExtensionData and
 * ObtainExportLease each build a fresh VirtualApp view on the connection's client and call the
 * server through it.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.ViCore.Util10;
    using EvteTo.VimAutomation.ViCore.Interop.V1;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Cis.Tagging;
    using EvteTo.VimAutomation.Sdk.Util10;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.Tagging;
    using EvteTo.Vim;

    /// <summary>
    /// Implements both the V1 interop interfaces and the Client20 and Types interfaces, so the same
    /// object can be handed to callers of either interface family.
    /// </summary>
    public class VAppImpl : InventoryItemImpl, EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VAppInterop, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem, EvteTo.VimAutomation.Sdk.Types.V1.VIObject, EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData, EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop, EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.InventoryItemInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop, EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectInterop, EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.Sdk.Interop.VersionedObjectInterop, EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop, EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.ObtainExportLease, EvteTo.VimAutomation.Client20.VAppImpl, EvteTo.VimAutomation.Types.VIObject, EvteTo.VimAutomation.Types.VIObjectCore, EvteTo.VimAutomation.Types.NamedObject, EvteTo.VimAutomation.Types.InventoryItem, EvteTo.VimAutomation.Types.VApp, EvteTo.VimAutomation.Types.VIContainer, EvteTo.VimAutomation.Client20.InventoryItemImpl
    {
        /// <summary>
        /// False after the id-only constructors. It becomes true in the full constructor or once
        /// Initialize has copied a fetched instance, and from then on the getters no longer trigger
        /// a fetch.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Links the server type name "VirtualApp" to this class and the name "VApp". It also lists
        /// the property paths to retrieve, each with V5_MINOR as its version. Those paths are the
        /// keys that Create later receives in its dictionary.
        /// </summary>
        private static readonly ManagedClassInfo s_classInfo;
        /// <summary>
        /// Holds the parent reference in string id form. When the server parent is a compute
        /// resource, Create has already replaced it with the id returned by GetResourcePoolHostId.
        /// </summary>
        private string _parentId;
        private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VAppStatus _status;
        private int _numCpuShares;
        private long _cpuReservationMhz;
        private bool _cpuExtendableReservation;
        private long _cpuLimitMhz;
        private EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel _cpuSharesLevel;
        private int _numMemShares;
        private long _memReservationMB;
        private bool _memExtendableReservation;
        private long _memLimitMB;
        private EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel _memSharesLevel;
        /// <summary>
        /// Stays null until Parent is first read. Initialize does not copy it, so it is always
        /// resolved from _parentId.
        /// </summary>
        private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem _parent;

        static VAppImpl() {
            // The dictionary passed here is empty, so the class adds no per-version name mappings
            // of its own.
            s_classInfo = new ManagedClassInfo( "VirtualApp", typeof(EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VAppImpl), "VApp", new Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>(), EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            // Each path must match a case label in Create's switch. The switch has no default
            // branch, so a path listed here but missing from the switch is silently dropped.
            s_classInfo.Properties.Add("name", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("parent", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("vm", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("summary", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.cpuAllocation.shares.shares", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.cpuAllocation.shares.level", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.cpuAllocation.reservation", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.cpuAllocation.expandableReservation", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.cpuAllocation.limit", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.memoryAllocation.shares.shares", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.memoryAllocation.shares.level", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.memoryAllocation.reservation", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.memoryAllocation.expandableReservation", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("config.memoryAllocation.limit", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
            s_classInfo.Properties.Add("customValue", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V5_MINOR);
        }

        internal static EvteTo.VimAutomation.ViCore.Impl.V1.ManagedClassInfo ClassInfo { [System.Diagnostics.DebuggerStepThrough()] get {
                    return EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VAppImpl.s_classInfo;
            } }

        /// <summary>
        /// Leaves every setting at its default. The first getter call runs Initialize, which
        /// fetches the real values by this uid.
        /// </summary>
        internal VAppImpl(string uid) 
            : base(uid) {
            _isInitialized = (bool)(false);
        }

        internal VAppImpl(string uid, string name) 
            : base(uid, name) {
            _isInitialized = (bool)(false);
        }

        /// <summary>
        /// Converts moRef to a string id for the base class and stores every value as given. It
        /// marks the object initialized so the getters never refetch.
        /// </summary>
        internal VAppImpl(ManagedObjectReference moRef, string name, EvteTo.VimAutomation.ViCore.Impl.V1.VimClient client, string parentId, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VAppStatus status, int numCpuShares, long cpuReservationMhz, bool cpuExtendableReservation, long cpuLimitMhz, EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel cpuSharesLevel, int numMemShares, long memReservationMB, bool memExtendableReservation, long memLimitMB, EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel memSharesLevel, EvteTo.Vim.VirtualApp extensionData) 
            : base(InteropHelper.ConvertToStringId(moRef), name, "VApp", client, extensionData) {
            _parentId = (string)(parentId);
            _memSharesLevel = memSharesLevel;
            _memLimitMB = (long)(memLimitMB);
            _memExtendableReservation = (bool)(memExtendableReservation);
            _memReservationMB = (long)(memReservationMB);
            _numMemShares = (int)(numMemShares);
            _cpuSharesLevel = (EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel)(cpuSharesLevel);
            _cpuLimitMhz = (long)(cpuLimitMhz);
            _cpuExtendableReservation = (bool)(cpuExtendableReservation);
            _cpuReservationMhz = (long)(cpuReservationMhz);
            _numCpuShares = (int)(numCpuShares);
            _status = status;
            _isInitialized = (bool)(true);
        }

        /// <summary>
        /// Each local starts at the value used when its property is absent: status is enum value 0,
        /// both share levels are Normal, and numbers and flags are 0 or false.
        /// </summary>
        internal static EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VAppImpl Create(ManagedObjectReference moRef, EvteTo.VimAutomation.ViCore.Impl.V1.VimClient client, Dictionary<string, object> props, object extensionData) {
            EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VAppStatus status = (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VAppStatus)(0);
            string name = null;
            ManagedObjectReference parentId = null;
            long cpuLimitMhz = 0;
            long cpuReservationMhz = 0;
            bool cpuExtendableReservation = (bool)(false);
            int numCpuShares = 0;
            EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel cpuSharesLevel = EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel.Normal;
            bool memExtendableReservation = (bool)(false);
            long memLimitMB = 0;
            long memReservationMB = 0;
            EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel memSharesLevel = EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel.Normal;
            int numMemShares = 0;
            // Values are unboxed with direct casts, so each type must match exactly. Shares must
            // be int and reservations and limits long; for example, an int boxed where a long is
            // expected throws InvalidCastException.
            foreach (string prop in props.Keys) {
                object val = props[prop];
                switch (prop) {
                    case "summary":
                        // Status is only taken from a VirtualAppSummary whose VAppState has a
                        // value. Otherwise it stays at enum value 0.
                        if ((val is EvteTo.Vim.VirtualAppSummary)) {
                            EvteTo.Vim.VirtualAppSummary summary = (EvteTo.Vim.VirtualAppSummary)val;
                            if (summary.VAppState.HasValue) {
                                status = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.ConvertEnumNameBased<EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VAppStatus>(summary.VAppState);
                            }
                            
                        }
                        
                        break;
                    case "name":
                        name = (string)val;
                        break;
                    case "config.cpuAllocation.shares.shares":
                        numCpuShares = (int)val;
                        break;
                    case "config.cpuAllocation.shares.level":
                        // Converts the server's SharesLevel into this library's SharesLevel. The
                        // memory case below does the same.
                        cpuSharesLevel = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.ConvertEnumNameBased<EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel>((EvteTo.Vim.SharesLevel)val);
                        break;
                    case "config.cpuAllocation.reservation":
                        cpuReservationMhz = (long)val;
                        break;
                    case "config.cpuAllocation.expandableReservation":
                        cpuExtendableReservation = (bool)val;
                        break;
                    case "config.cpuAllocation.limit":
                        cpuLimitMhz = (long)val;
                        break;
                    case "config.memoryAllocation.shares.shares":
                        numMemShares = (int)val;
                        break;
                    case "config.memoryAllocation.shares.level":
                        memSharesLevel = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.ConvertEnumNameBased<EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel>((EvteTo.Vim.SharesLevel)val);
                        break;
                    case "config.memoryAllocation.reservation":
                        memReservationMB = (long)val;
                        break;
                    case "config.memoryAllocation.expandableReservation":
                        memExtendableReservation = (bool)val;
                        break;
                    case "config.memoryAllocation.limit":
                        memLimitMB = (long)val;
                        break;
                    case "parent":
                        parentId = (ManagedObjectReference)val;
                        break;
                    // These keys are accepted so they reach a case, but they set nothing here.
                    case "vm":
                        break;
                    case "customValue":
                        break;
                }
            }
            // The parent is recognised by comparing its reference type with ComputeResourceImpl's
            // registered type name. Any other parent type, or a null parent, is kept unchanged.
            if ((parentId != null && parentId.Type == EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.ComputeResourceImpl.ClassInfo.TypeName)) {
                parentId = client.ComputeResourceService.GetResourcePoolHostId(parentId);
            }
            
            // Fills the CPU share count only when the level is not Custom and the count read is 0.
            // Low gives 2000, Normal gives 4000, and any other level gives 8000. For example, High
            // with 0 shares becomes 8000. Custom with 0 shares stays 0, and a nonzero count is
            // kept whatever the level.
            if (cpuSharesLevel != EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel.Custom
                        && numCpuShares == 0) {
                if (cpuSharesLevel == EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel.Low) {
                    numCpuShares = 2000;
                }
                else if (cpuSharesLevel == EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel.Normal) {
                    numCpuShares = 4000;
                }
                else {
                    numCpuShares = 8000;
                }
            }
            
            // Follows the same rule for memory shares: Low gives 81920, Normal gives 163840, and
            // any other non-Custom level gives 327680, each value doubling the one before.
            if (memSharesLevel != EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel.Custom
                        && numMemShares == 0) {
                if (memSharesLevel == EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel.Low) {
                    numMemShares = 81920;
                }
                else if (memSharesLevel == EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel.Normal) {
                    numMemShares = 163840;
                }
                else {
                    numMemShares = 327680;
                }
            }
            
            // The extensionData argument is cast directly to VirtualApp, so any other type throws
            // here. A null reference passes through the cast.
            return new EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VAppImpl(moRef, name, client, InteropHelper.ConvertToStringId(parentId), status, numCpuShares, cpuReservationMhz, cpuExtendableReservation, cpuLimitMhz, cpuSharesLevel, numMemShares, memReservationMB, memExtendableReservation, memLimitMB, memSharesLevel, (EvteTo.Vim.VirtualApp)(extensionData));
        }

        /// <summary>
        /// Every settings getter calls Initialize first, so reading any property on an id-only
        /// instance can trigger a server fetch.
        /// </summary>
        public virtual string ParentId { get {
                this.Initialize();
                return _parentId;
            } }

        /// <summary>
        /// Caches the result in _parent. If the lookup returns null, the null check fails again on
        /// the next read and the lookup is repeated.
        /// </summary>
        public virtual EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem Parent { get {
                this.Initialize();
                if ((_parent == null)) {
                    this.InitializeParent();
                }
                
                return _parent;
            } }

        private void InitializeParent() {
            // Looks the parent up by its string id through the inventory service. The cast throws
            // if the result is not an InventoryItem.
            _parent = (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem)VimClient.InventoryService.GetInventory(_parentId);
        }

        public virtual EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VAppStatus Status { get {
                this.Initialize();
                return _status;
            } }

        public virtual int NumCpuShares { get {
                this.Initialize();
                return _numCpuShares;
            } }

        public virtual long CpuReservationMhz { get {
                this.Initialize();
                return _cpuReservationMhz;
            } }

        public virtual bool CpuExpandableReservation { get {
                this.Initialize();
                return _cpuExtendableReservation;
            } }

        public virtual long CpuLimitMhz { get {
                this.Initialize();
                return _cpuLimitMhz;
            } }

        public virtual EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel CpuSharesLevel { get {
                this.Initialize();
                return _cpuSharesLevel;
            } }

        public virtual int NumMemShares { get {
                this.Initialize();
                return _numMemShares;
            } }

        public virtual long MemReservationMB { get {
                this.Initialize();
                return _memReservationMB;
            } }

        /// <summary>
        /// Reads through MemReservationMB rather than the field, so Initialize still runs before
        /// the conversion.
        /// </summary>
        public virtual decimal MemReservationGB { get {
                return EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter.ConvertMBToGB(this.MemReservationMB);
            } }

        public virtual bool MemExpandableReservation { get {
                this.Initialize();
                return _memExtendableReservation;
            } }

        public virtual long MemLimitMB { get {
                this.Initialize();
                return _memLimitMB;
            } }

        /// <summary>
        /// Only non-negative limits are converted. A negative value such as -1 is returned
        /// unchanged as the decimal -1 rather than divided into GB, so its special meaning is kept.
        /// </summary>
        public virtual decimal MemLimitGB { get {
                if ((this.MemLimitMB >= 0)) {
                    return EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter.ConvertMBToGB(this.MemLimitMB);
                }
                else {
                    return this.MemLimitMB;
                }
                
            } }

        public virtual EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel MemSharesLevel { get {
                this.Initialize();
                return _memSharesLevel;
            } }

        /// <summary>
        /// Builds a new VirtualApp view for this MoRef on the connection's client, fills it with
        /// UpdateViewData, and returns it. Any failure is rethrown as the exception that
        /// ErrorService builds from the given message key and the original error.
        /// </summary>
        protected override object UpdateExtensionData() {
            global::EvteTo.Vim.VimClient viNetClientService = this.VimClient.ConnectivityService.ViNetClient;
            global::EvteTo.Vim.ManagedObjectReference vappMor = this.MoRef;
            global::EvteTo.Vim.VirtualApp extensionData = new global::EvteTo.Vim.VirtualApp(viNetClientService, vappMor);
            try {
                extensionData.UpdateViewData();
            }
            catch (System.Exception e) {
                throw this.VimClient.ErrorService.ConvertRawServerException("Client20_VAppImpl_UpdateExtensionData_ViError", e);
            }
            
            return extensionData;
        }

        /// <summary>
        /// Copies every field of the fetched instance, including the base _name and _extensionData,
        /// and sets the flag last. A fetched instance built by Create is already initialized, so
        /// the copy does not recurse.
        /// </summary>
        protected override void Initialize() {
            if (!(_isInitialized)) {
                // The fetched object is cast directly, so anything other than a VAppImpl for this
                // id throws InvalidCastException.
                EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VAppImpl temp = (EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VAppImpl)VimClient.MoService.GetMoById(this.Id);
                _parentId = (string)(temp._parentId);
                _memSharesLevel = temp._memSharesLevel;
                _memLimitMB = (long)(temp._memLimitMB);
                _memExtendableReservation = (bool)(temp._memExtendableReservation);
                _memReservationMB = (long)(temp._memReservationMB);
                _numMemShares = (int)(temp._numMemShares);
                _cpuSharesLevel = (EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel)(temp._cpuSharesLevel);
                _cpuLimitMhz = (long)(temp._cpuLimitMhz);
                _cpuExtendableReservation = (bool)(temp._cpuExtendableReservation);
                _cpuReservationMhz = (long)(temp._cpuReservationMhz);
                _numCpuShares = (int)(temp._numCpuShares);
                _status = temp._status;
                _name = (string)(temp._name);
                _extensionData = (object)(temp._extensionData);
                _isInitialized = (bool)(true);
            }
            
        }

#region ObtainExportLease.

 /// <summary>
 /// An explicit interface implementation, so it is only reachable through an ObtainExportLease
 /// reference. It turns Id back into a managed object reference, wraps it in a new VirtualApp view,
 /// and returns the reference that ExportVApp gives back.
 /// </summary>
 global::EvteTo.Vim.ManagedObjectReference EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.ObtainExportLease.ObtainExportLease() {
            global::EvteTo.Vim.ManagedObjectReference vAppMoRef = InteropHelper.ConvertToMoRef(this.Id);
            global::EvteTo.Vim.VirtualApp vAppExtendedObject = new global::EvteTo.Vim.VirtualApp(this.VimClient.ConnectivityService.ViNetClient, vAppMoRef);
            return vAppExtendedObject.ExportVApp();
        }
#endregion

    }
}
