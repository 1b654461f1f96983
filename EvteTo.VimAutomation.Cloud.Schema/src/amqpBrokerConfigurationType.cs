using System.Xml.Serialization;

namespace EvteTo.VimAutomation.Cloud.Schema {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("AmqpBrokerConfiguration", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AmqpBrokerConfigurationType : ResourceType {
        
        private string amqpHostField;
        
        private int amqpPortField;
        
        private string amqpUsernameField;
        
        private string amqpPasswordField;
        
        private string amqpVHostField;
        
        private bool amqpUseSSLField;
        
        private bool amqpSslAcceptAllField;
        
        private bool amqpSslAcceptAllFieldSpecified;

        public string AmqpHost {
            get {
                return this.amqpHostField;
            }
            set {
                this.amqpHostField = value;
            }
        }
        
        public int AmqpPort {
            get {
                return this.amqpPortField;
            }
            set {
                this.amqpPortField = value;
            }
        }
        
        public string AmqpUsername {
            get {
                return this.amqpUsernameField;
            }
            set {
                this.amqpUsernameField = value;
            }
        }
        
        public string AmqpPassword {
            get {
                return this.amqpPasswordField;
            }
            set {
                this.amqpPasswordField = value;
            }
        }
        
        public string AmqpVHost {
            get {
                return this.amqpVHostField;
            }
            set {
                this.amqpVHostField = value;
            }
        }
        
        public bool AmqpUseSSL {
            get {
                return this.amqpUseSSLField;
            }
            set {
                this.amqpUseSSLField = value;
            }
        }
        
        public bool AmqpSslAcceptAll {
            get {
                return this.amqpSslAcceptAllField;
            }
            set {
                this.amqpSslAcceptAllField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmqpSslAcceptAllSpecified {
            get {
                return this.amqpSslAcceptAllFieldSpecified;
            }
            set {
                this.amqpSslAcceptAllFieldSpecified = value;
            }
        }
    }
}
