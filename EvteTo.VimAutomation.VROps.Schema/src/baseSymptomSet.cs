namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(compositeSymptomSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(symptomSet))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("base-symptom-set", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class baseSymptomSet {
        

    }
}
