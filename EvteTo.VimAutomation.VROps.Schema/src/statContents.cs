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
	[XmlRoot("stat-contents", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class statContents
	{
		private statContent[] statcontentField;

		[XmlElement("stat-content", IsNullable = true)]
		public statContent[] statcontent
		{
			get
			{
				return this.statcontentField;
			}
			set
			{
				this.statcontentField = value;
			}
		}
	}
}
