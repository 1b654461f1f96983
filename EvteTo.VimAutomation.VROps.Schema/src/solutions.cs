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
	[XmlRoot(Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class solutions
	{
		private solution[] solutionField;

		[XmlElement("solution")]
		public solution[] solution
		{
			get
			{
				return this.solutionField;
			}
			set
			{
				this.solutionField = value;
			}
		}
	}
}
