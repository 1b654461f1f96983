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
	public class resourceStatGroupList
	{
		private string groupByField;

		private string sortOrderField;

		private resourceStatGroup[] resourceStatGroupsField;

		public string groupBy
		{
			get
			{
				return this.groupByField;
			}
			set
			{
				this.groupByField = value;
			}
		}

		public string sortOrder
		{
			get
			{
				return this.sortOrderField;
			}
			set
			{
				this.sortOrderField = value;
			}
		}

		public resourceStatGroup[] resourceStatGroups
		{
			get
			{
				return this.resourceStatGroupsField;
			}
			set
			{
				this.resourceStatGroupsField = value;
			}
		}
	}
}
