using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvteTo.VimAutomation.VROps.Schema
{
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
	[XmlRoot("stats-of-resources", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class resourcesStats
	{
		private resourceStats[] statsofresourceField;

		[XmlElement("stats-of-resource")]
		public resourceStats[] statsofresource
		{
			get
			{
				return this.statsofresourceField;
			}
			set
			{
				this.statsofresourceField = value;
			}
		}
	}
}
