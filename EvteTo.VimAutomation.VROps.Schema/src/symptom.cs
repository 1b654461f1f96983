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
	[XmlRoot(Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class symptom
	{
		private string resourceIdField;

		private long startTimeUTCField;

		private long updateTimeUTCField;

		private long cancelTimeUTCField;

		private string symptomCriticalityField;

		private string symptomDefinitionIdField;

		private string messageField;

		private extension extensionField;

		private linkTag[] linksField;

		private XmlElement[] anyField;

		private string idField;

		private bool kpiField;

		private XmlAttribute[] anyAttrField;

		public string resourceId
		{
			get
			{
				return this.resourceIdField;
			}
			set
			{
				this.resourceIdField = value;
			}
		}

		public long startTimeUTC
		{
			get
			{
				return this.startTimeUTCField;
			}
			set
			{
				this.startTimeUTCField = value;
			}
		}

		public long updateTimeUTC
		{
			get
			{
				return this.updateTimeUTCField;
			}
			set
			{
				this.updateTimeUTCField = value;
			}
		}

		public long cancelTimeUTC
		{
			get
			{
				return this.cancelTimeUTCField;
			}
			set
			{
				this.cancelTimeUTCField = value;
			}
		}

		public string symptomCriticality
		{
			get
			{
				return this.symptomCriticalityField;
			}
			set
			{
				this.symptomCriticalityField = value;
			}
		}

		public string symptomDefinitionId
		{
			get
			{
				return this.symptomDefinitionIdField;
			}
			set
			{
				this.symptomDefinitionIdField = value;
			}
		}

		public string message
		{
			get
			{
				return this.messageField;
			}
			set
			{
				this.messageField = value;
			}
		}

		public extension extension
		{
			get
			{
				return this.extensionField;
			}
			set
			{
				this.extensionField = value;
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

		[XmlAnyElement]
		public XmlElement[] Any
		{
			get
			{
				return this.anyField;
			}
			set
			{
				this.anyField = value;
			}
		}

		[XmlAttribute]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		[XmlAttribute]
		public bool kpi
		{
			get
			{
				return this.kpiField;
			}
			set
			{
				this.kpiField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute[] AnyAttr
		{
			get
			{
				return this.anyAttrField;
			}
			set
			{
				this.anyAttrField = value;
			}
		}
	}
}
