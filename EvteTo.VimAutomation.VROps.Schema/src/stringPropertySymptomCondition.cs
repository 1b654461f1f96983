using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace EvteTo.VimAutomation.VROps.Schema
{
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
	[XmlRoot("string-property-condition", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class stringPropertySymptomCondition : propertyCondition
	{
		private string stringValueField;

		private XmlAttribute[] anyAttr2Field;

		public string stringValue
		{
			get
			{
				return this.stringValueField;
			}
			set
			{
				this.stringValueField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute[] AnyAttr2
		{
			get
			{
				return this.anyAttr2Field;
			}
			set
			{
				this.anyAttr2Field = value;
			}
		}
	}
}
