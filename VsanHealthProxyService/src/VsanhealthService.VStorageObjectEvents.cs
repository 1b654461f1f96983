#pragma warning disable 1591

namespace VsanHealthProxyService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event HostRetrieveVStorageObjectStateCompletedEventHandler HostRetrieveVStorageObjectStateCompleted;
        
        /// <remarks/>
        public event HostListVStorageObjectCompletedEventHandler HostListVStorageObjectCompleted;
        
        /// <remarks/>
        public event HostCloneVStorageObject_TaskCompletedEventHandler HostCloneVStorageObject_TaskCompleted;
        
        /// <remarks/>
        public event HostRelocateVStorageObject_TaskCompletedEventHandler HostRelocateVStorageObject_TaskCompleted;
        
        /// <remarks/>
        public event HostReconcileDatastoreInventory_TaskCompletedEventHandler HostReconcileDatastoreInventory_TaskCompleted;
        
        /// <remarks/>
        public event HostScheduleReconcileDatastoreInventoryCompletedEventHandler HostScheduleReconcileDatastoreInventoryCompleted;
        
        /// <remarks/>
        public event CreateDisk_TaskCompletedEventHandler CreateDisk_TaskCompleted;
        
        /// <remarks/>
        public event RegisterDiskCompletedEventHandler RegisterDiskCompleted;
        
        /// <remarks/>
        public event ExtendDisk_TaskCompletedEventHandler ExtendDisk_TaskCompleted;
        
        /// <remarks/>
        public event InflateDisk_TaskCompletedEventHandler InflateDisk_TaskCompleted;
        
        /// <remarks/>
        public event RenameVStorageObjectCompletedEventHandler RenameVStorageObjectCompleted;
        
        /// <remarks/>
        public event DeleteVStorageObject_TaskCompletedEventHandler DeleteVStorageObject_TaskCompleted;
        
        /// <remarks/>
        public event RetrieveVStorageObjectCompletedEventHandler RetrieveVStorageObjectCompleted;
        
        /// <remarks/>
        public event RetrieveVStorageObjectStateCompletedEventHandler RetrieveVStorageObjectStateCompleted;
        
        /// <remarks/>
        public event ListVStorageObjectCompletedEventHandler ListVStorageObjectCompleted;
        
        /// <remarks/>
        public event CloneVStorageObject_TaskCompletedEventHandler CloneVStorageObject_TaskCompleted;
        
        /// <remarks/>
        public event RelocateVStorageObject_TaskCompletedEventHandler RelocateVStorageObject_TaskCompleted;
        
        /// <remarks/>
        public event AttachTagToVStorageObjectCompletedEventHandler AttachTagToVStorageObjectCompleted;
        
        /// <remarks/>
        public event DetachTagFromVStorageObjectCompletedEventHandler DetachTagFromVStorageObjectCompleted;
        
        /// <remarks/>
        public event ListVStorageObjectsAttachedToTagCompletedEventHandler ListVStorageObjectsAttachedToTagCompleted;
        
        /// <remarks/>
        public event ListTagsAttachedToVStorageObjectCompletedEventHandler ListTagsAttachedToVStorageObjectCompleted;
        
        /// <remarks/>
        public event ReconcileDatastoreInventory_TaskCompletedEventHandler ReconcileDatastoreInventory_TaskCompleted;
        
        /// <remarks/>
        public event ScheduleReconcileDatastoreInventoryCompletedEventHandler ScheduleReconcileDatastoreInventoryCompleted;
        
        /// <remarks/>
        public event DestroyPropertyFilterCompletedEventHandler DestroyPropertyFilterCompleted;
        
        /// <remarks/>
        public event CreateFilterCompletedEventHandler CreateFilterCompleted;
    }
}

#pragma warning restore 1591
