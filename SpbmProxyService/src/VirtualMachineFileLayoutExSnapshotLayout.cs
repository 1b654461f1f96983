namespace SpbmProxyService
{
    using System.Xml.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineFileLayoutExSnapshotLayout : DynamicData {
        
        private ManagedObjectReference keyField;
        
        private int dataKeyField;
        
        private int memoryKeyField;
        
        private bool memoryKeyFieldSpecified;
        
        private VirtualMachineFileLayoutExDiskLayout[] diskField;
        
        public ManagedObjectReference key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public int dataKey {
            get {
                return this.dataKeyField;
            }
            set {
                this.dataKeyField = value;
            }
        }
        
        public int memoryKey {
            get {
                return this.memoryKeyField;
            }
            set {
                this.memoryKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memoryKeySpecified {
            get {
                return this.memoryKeyFieldSpecified;
            }
            set {
                this.memoryKeyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("disk")]
        public VirtualMachineFileLayoutExDiskLayout[] disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
    }
}
