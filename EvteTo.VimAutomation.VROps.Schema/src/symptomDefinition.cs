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
	[XmlRoot("symptom-definition", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class symptomDefinition
	{
		private string nameField;

		private symptomState stateField;

		private XmlElement[] anyField;

		private string idField;

		private string adapterKindKeyField;

		private string resourceKindKeyField;

		private int waitCyclesField;

		private int cancelCyclesField;

		private XmlAttribute[] anyAttrField;

		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		public symptomState state
		{
			get
			{
				return this.stateField;
			}
			set
			{
				this.stateField = value;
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
		public string adapterKindKey
		{
			get
			{
				return this.adapterKindKeyField;
			}
			set
			{
				this.adapterKindKeyField = value;
			}
		}

		[XmlAttribute]
		public string resourceKindKey
		{
			get
			{
				return this.resourceKindKeyField;
			}
			set
			{
				this.resourceKindKeyField = value;
			}
		}

		[XmlAttribute]
		public int waitCycles
		{
			get
			{
				return this.waitCyclesField;
			}
			set
			{
				this.waitCyclesField = value;
			}
		}

		[XmlAttribute]
		public int cancelCycles
		{
			get
			{
				return this.cancelCyclesField;
			}
			set
			{
				this.cancelCyclesField = value;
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
