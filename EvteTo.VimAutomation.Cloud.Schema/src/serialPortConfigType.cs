using System.Xml.Serialization;

namespace EvteTo.VimAutomation.Cloud.Schema {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SerialPortConfigType : VCloudExtensibleType {
        
        private string statusField;
        
        private bool startConnectedField;
        
        private bool startConnectedFieldSpecified;
        
        private bool allowGuestControlField;
        
        private string directionField;
        
        private string serviceUriField;
        
        private bool yieldOnPollField;

        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public bool StartConnected {
            get {
                return this.startConnectedField;
            }
            set {
                this.startConnectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartConnectedSpecified {
            get {
                return this.startConnectedFieldSpecified;
            }
            set {
                this.startConnectedFieldSpecified = value;
            }
        }
        
        public bool AllowGuestControl {
            get {
                return this.allowGuestControlField;
            }
            set {
                this.allowGuestControlField = value;
            }
        }
        
        public string Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        public string ServiceUri {
            get {
                return this.serviceUriField;
            }
            set {
                this.serviceUriField = value;
            }
        }
        
        public bool YieldOnPoll {
            get {
                return this.yieldOnPollField;
            }
            set {
                this.yieldOnPollField = value;
            }
        }
    }
}
