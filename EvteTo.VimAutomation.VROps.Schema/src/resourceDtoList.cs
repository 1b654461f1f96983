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
	[XmlRoot("resources", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class resourceDtoList
	{
		private pageInfo pageInfoField;

		private linkTag[] linksField;

		private resourceDto[] resourceField;

		public pageInfo pageInfo
		{
			get
			{
				return this.pageInfoField;
			}
			set
			{
				this.pageInfoField = value;
			}
		}

		[XmlArrayItem("link", IsNullable = false)]
		public linkTag[] links
		{
			get
			{
				return this.linksField;
			}
			set
			{
				this.linksField = value;
			}
		}

		[XmlElement("resource")]
		public resourceDto[] resource
		{
			get
			{
				return this.resourceField;
			}
			set
			{
				this.resourceField = value;
			}
		}
	}
}
