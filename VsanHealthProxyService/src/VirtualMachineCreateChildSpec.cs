using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;


namespace VsanHealthProxyService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VirtualMachineCreateChildSpec : DynamicData {
        
        private VirtualMachineRelocateSpec locationField;
        
        private bool persistentField;
        
        private OptionValue[] configParamsField;
        
        public VirtualMachineRelocateSpec location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public bool persistent {
            get {
                return this.persistentField;
            }
            set {
                this.persistentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("configParams")]
        public OptionValue[] configParams {
            get {
                return this.configParamsField;
            }
            set {
                this.configParamsField = value;
            }
        }
    }
}
