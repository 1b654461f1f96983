using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Diagnostics;

namespace EvteTo.VimAutomation.Cloud.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VMWNetworkPool", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FencePoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortGroupPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VlanPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VxlanPoolType))]
    public class VMWNetworkPoolType : NetworkPoolType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    public class VxlanPoolType : VMWNetworkPoolType {
        
        private VimObjectRefType vimSwitchRefField;
        
        private int usedNetworksCountField;
        
        private bool usedNetworksCountFieldSpecified;
        
        private bool promiscuousModeField;
        
        private bool promiscuousModeFieldSpecified;
        
        private VdsContextType[] vdsContextsField;
        
        public VimObjectRefType VimSwitchRef {
            get {
                return this.vimSwitchRefField;
            }
            set {
                this.vimSwitchRefField = value;
            }
        }
        
        public int UsedNetworksCount {
            get {
                return this.usedNetworksCountField;
            }
            set {
                this.usedNetworksCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedNetworksCountSpecified {
            get {
                return this.usedNetworksCountFieldSpecified;
            }
            set {
                this.usedNetworksCountFieldSpecified = value;
            }
        }
        
        public bool PromiscuousMode {
            get {
                return this.promiscuousModeField;
            }
            set {
                this.promiscuousModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromiscuousModeSpecified {
            get {
                return this.promiscuousModeFieldSpecified;
            }
            set {
                this.promiscuousModeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VdsContexts")]
        public VdsContextType[] VdsContexts {
            get {
                return this.vdsContextsField;
            }
            set {
                this.vdsContextsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VMWNetworkPool", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class FencePoolType : VMWNetworkPoolType {
        
        private int fenceIdCountField;
        
        private int vlanIdField;
        
        private VimObjectRefType vimSwitchRefField;
        
        private int usedNetworksCountField;
        
        private bool usedNetworksCountFieldSpecified;
        
        private bool promiscuousModeField;
        
        private bool promiscuousModeFieldSpecified;
        
        private int mtuField;
        
        private bool mtuFieldSpecified;
        
        public int FenceIdCount {
            get {
                return this.fenceIdCountField;
            }
            set {
                this.fenceIdCountField = value;
            }
        }
        
        public int VlanId {
            get {
                return this.vlanIdField;
            }
            set {
                this.vlanIdField = value;
            }
        }
        
        public VimObjectRefType VimSwitchRef {
            get {
                return this.vimSwitchRefField;
            }
            set {
                this.vimSwitchRefField = value;
            }
        }
        
        public int UsedNetworksCount {
            get {
                return this.usedNetworksCountField;
            }
            set {
                this.usedNetworksCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedNetworksCountSpecified {
            get {
                return this.usedNetworksCountFieldSpecified;
            }
            set {
                this.usedNetworksCountFieldSpecified = value;
            }
        }
        
        public bool PromiscuousMode {
            get {
                return this.promiscuousModeField;
            }
            set {
                this.promiscuousModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromiscuousModeSpecified {
            get {
                return this.promiscuousModeFieldSpecified;
            }
            set {
                this.promiscuousModeFieldSpecified = value;
            }
        }
        
        public int Mtu {
            get {
                return this.mtuField;
            }
            set {
                this.mtuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MtuSpecified {
            get {
                return this.mtuFieldSpecified;
            }
            set {
                this.mtuFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VMWNetworkPool", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class VlanPoolType : VMWNetworkPoolType {
        
        private NumericRangeType[] vlanRangeField;
        
        private VimObjectRefType vimSwitchRefField;
        
        private int usedNetworksCountField;
        
        private bool usedNetworksCountFieldSpecified;
        
        private bool promiscuousModeField;
        
        private bool promiscuousModeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("VlanRange")]
        public NumericRangeType[] VlanRange {
            get {
                return this.vlanRangeField;
            }
            set {
                this.vlanRangeField = value;
            }
        }
        
        public VimObjectRefType VimSwitchRef {
            get {
                return this.vimSwitchRefField;
            }
            set {
                this.vimSwitchRefField = value;
            }
        }
        
        public int UsedNetworksCount {
            get {
                return this.usedNetworksCountField;
            }
            set {
                this.usedNetworksCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedNetworksCountSpecified {
            get {
                return this.usedNetworksCountFieldSpecified;
            }
            set {
                this.usedNetworksCountFieldSpecified = value;
            }
        }
        
        public bool PromiscuousMode {
            get {
                return this.promiscuousModeField;
            }
            set {
                this.promiscuousModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromiscuousModeSpecified {
            get {
                return this.promiscuousModeFieldSpecified;
            }
            set {
                this.promiscuousModeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VMWNetworkPool", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class PortGroupPoolType : VMWNetworkPoolType {
        
        private VimObjectRefType[] portGroupRefsField;
        
        private ReferenceType vimServerField;
        
        private int usedNetworksCountField;
        
        private bool usedNetworksCountFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VimObjectRef", IsNullable=false)]
        public VimObjectRefType[] PortGroupRefs {
            get {
                return this.portGroupRefsField;
            }
            set {
                this.portGroupRefsField = value;
            }
        }
        
        public ReferenceType VimServer {
            get {
                return this.vimServerField;
            }
            set {
                this.vimServerField = value;
            }
        }
        
        public int UsedNetworksCount {
            get {
                return this.usedNetworksCountField;
            }
            set {
                this.usedNetworksCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedNetworksCountSpecified {
            get {
                return this.usedNetworksCountFieldSpecified;
            }
            set {
                this.usedNetworksCountFieldSpecified = value;
            }
        }
    }
}
