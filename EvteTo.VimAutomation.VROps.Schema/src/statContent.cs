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
	[XmlRoot("stat-content", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class statContent
	{
		private long[] timestampsField;

		private double[] dataField;

		private string[] valuesField;

		private XmlElement[] anyField;

		private string statKeyField;

		private XmlAttribute[] anyAttrField;

		[XmlElement("timestamps")]
		public long[] timestamps
		{
			get
			{
				return this.timestampsField;
			}
			set
			{
				this.timestampsField = value;
			}
		}

		[XmlElement("data")]
		public double[] data
		{
			get
			{
				return this.dataField;
			}
			set
			{
				this.dataField = value;
			}
		}

		[XmlElement("values")]
		public string[] values
		{
			get
			{
				return this.valuesField;
			}
			set
			{
				this.valuesField = value;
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
		public string statKey
		{
			get
			{
				return this.statKeyField;
			}
			set
			{
				this.statKeyField = value;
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
