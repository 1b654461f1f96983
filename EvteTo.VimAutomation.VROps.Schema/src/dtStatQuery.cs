namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("dt-stat-query", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtStatQuery {
        
        private string resourceIdsField;
        
        private string statKeysField;
        
        private long beginField;
        
        private long endField;
        
        private bool showSmoothField;
        
        private bool showSmoothSpecifiedField;
        
        private double smoothFactorField;
        
        private bool smoothFactorSpecifiedField;
        
        public string resourceIds {
            get {
                return this.resourceIdsField;
            }
            set {
                this.resourceIdsField = value;
            }
        }
        
        public string statKeys {
            get {
                return this.statKeysField;
            }
            set {
                this.statKeysField = value;
            }
        }
        
        public long begin {
            get {
                return this.beginField;
            }
            set {
                this.beginField = value;
            }
        }
        
        public long end {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        public bool showSmooth {
            get {
                return this.showSmoothField;
            }
            set {
                this.showSmoothField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSmoothSpecified {
            get {
                return this.showSmoothSpecifiedField;
            }
            set {
                this.showSmoothSpecifiedField = value;
            }
        }
        
        public double smoothFactor {
            get {
                return this.smoothFactorField;
            }
            set {
                this.smoothFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smoothFactorSpecified {
            get {
                return this.smoothFactorSpecifiedField;
            }
            set {
                this.smoothFactorSpecifiedField = value;
            }
        }
    }
}
