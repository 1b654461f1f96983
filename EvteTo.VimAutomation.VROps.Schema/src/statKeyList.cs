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
	[XmlRoot("stat-keys", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class statKeyList
	{
		private statKey[] statkeyField;

		[XmlElement("stat-key", IsNullable = true)]
		public statKey[] statkey
		{
			get
			{
				return this.statkeyField;
			}
			set
			{
				this.statkeyField = value;
			}
		}
	}
}
