using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvteTo.VimAutomation.VROps.Schema
{
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
	[DebuggerStepThrough]
	[XmlRoot("service-health", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class serviceHealth
	{
		private string healthField;

		private string detailsField;

		public string health
		{
			get
			{
				return this.healthField;
			}
			set
			{
				this.healthField = value;
			}
		}

		public string details
		{
			get
			{
				return this.detailsField;
			}
			set
			{
				this.detailsField = value;
			}
		}
	}
}
