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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class IpsecVpnSubnetType : VCloudExtensibleType {
        
        private string nameField;
        
        private string gatewayField;
        
        private string netmaskField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Gateway {
            get {
                return this.gatewayField;
            }
            set {
                this.gatewayField = value;
            }
        }
        
        public string Netmask {
            get {
                return this.netmaskField;
            }
            set {
                this.netmaskField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class GatewayIpsecVpnTunnelType : VCloudExtensibleType {
        
        private string nameField;
        
        private string descriptionField;
        
        private IpsecVpnPeerType ipsecVpnPeerField;
        
        private string peerIpAddressField;
        
        private string peerIdField;
        
        private string localIpAddressField;
        
        private string localIdField;
        
        private IpsecVpnSubnetType[] localSubnetField;
        
        private IpsecVpnSubnetType[] peerSubnetField;
        
        private string sharedSecretField;
        
        private bool sharedSecretEncryptedField;
        
        private bool sharedSecretEncryptedFieldSpecified;
        
        private string encryptionProtocolField;
        
        private int mtuField;
        
        private bool mtuFieldSpecified;
        
        private bool isEnabledField;
        
        private bool isEnabledFieldSpecified;
        
        private bool isOperationalField;
        
        private bool isOperationalFieldSpecified;
        
        private string errorDetailsField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public IpsecVpnPeerType IpsecVpnPeer {
            get {
                return this.ipsecVpnPeerField;
            }
            set {
                this.ipsecVpnPeerField = value;
            }
        }
        
        public string PeerIpAddress {
            get {
                return this.peerIpAddressField;
            }
            set {
                this.peerIpAddressField = value;
            }
        }
        
        public string PeerId {
            get {
                return this.peerIdField;
            }
            set {
                this.peerIdField = value;
            }
        }
        
        public string LocalIpAddress {
            get {
                return this.localIpAddressField;
            }
            set {
                this.localIpAddressField = value;
            }
        }
        
        public string LocalId {
            get {
                return this.localIdField;
            }
            set {
                this.localIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LocalSubnet")]
        public IpsecVpnSubnetType[] LocalSubnet {
            get {
                return this.localSubnetField;
            }
            set {
                this.localSubnetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PeerSubnet")]
        public IpsecVpnSubnetType[] PeerSubnet {
            get {
                return this.peerSubnetField;
            }
            set {
                this.peerSubnetField = value;
            }
        }
        
        public string SharedSecret {
            get {
                return this.sharedSecretField;
            }
            set {
                this.sharedSecretField = value;
            }
        }
        
        public bool SharedSecretEncrypted {
            get {
                return this.sharedSecretEncryptedField;
            }
            set {
                this.sharedSecretEncryptedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SharedSecretEncryptedSpecified {
            get {
                return this.sharedSecretEncryptedFieldSpecified;
            }
            set {
                this.sharedSecretEncryptedFieldSpecified = value;
            }
        }
        
        public string EncryptionProtocol {
            get {
                return this.encryptionProtocolField;
            }
            set {
                this.encryptionProtocolField = value;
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
        
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEnabledSpecified {
            get {
                return this.isEnabledFieldSpecified;
            }
            set {
                this.isEnabledFieldSpecified = value;
            }
        }
        
        public bool IsOperational {
            get {
                return this.isOperationalField;
            }
            set {
                this.isOperationalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOperationalSpecified {
            get {
                return this.isOperationalFieldSpecified;
            }
            set {
                this.isOperationalFieldSpecified = value;
            }
        }
        
        public string ErrorDetails {
            get {
                return this.errorDetailsField;
            }
            set {
                this.errorDetailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpsecVpnLocalPeerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpsecVpnRemotePeerType))]
    [System.Xml.Serialization.XmlRootAttribute("IpsecVpnPeer", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpsecVpnManagedPeerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpsecVpnUnmanagedPeerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpsecVpnThirdPartyPeerType))]
    public abstract class IpsecVpnPeerType : VCloudExtensibleType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpsecVpnThirdPartyPeerType))]
    public abstract class IpsecVpnUnmanagedPeerType : IpsecVpnPeerType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpsecVpnRemotePeerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpsecVpnLocalPeerType))]
    public abstract class IpsecVpnManagedPeerType : IpsecVpnPeerType {
        
        private string idField;
        
        private string nameField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class GatewayIpsecVpnEndpointType : VCloudExtensibleType {
        
        private ReferenceType networkField;
        
        private string publicIpField;
        
        public ReferenceType Network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        public string PublicIp {
            get {
                return this.publicIpField;
            }
            set {
                this.publicIpField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class LBPersistenceType : VCloudExtensibleType {
        
        private string methodField;
        
        private string cookieNameField;
        
        private string cookieModeField;
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public string CookieName {
            get {
                return this.cookieNameField;
            }
            set {
                this.cookieNameField = value;
            }
        }
        
        public string CookieMode {
            get {
                return this.cookieModeField;
            }
            set {
                this.cookieModeField = value;
            }
        }
    }
}
