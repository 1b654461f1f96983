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
	[XmlRoot("solution-license", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class solutionLicense
	{
		private long expirationDateField;

		private bool expirationDateFieldSpecified;

		private string capacityField;

		private string usageField;

		private linkTag[] linksField;

		private XmlElement[] anyField;

		private string idField;

		private string licenseKeyField;

		private XmlAttribute[] anyAttrField;

		public long expirationDate
		{
			get
			{
				return this.expirationDateField;
			}
			set
			{
				this.expirationDateField = value;
			}
		}

		[XmlIgnore]
		public bool expirationDateSpecified
		{
			get
			{
				return this.expirationDateFieldSpecified;
			}
			set
			{
				this.expirationDateFieldSpecified = value;
			}
		}

		public string capacity
		{
			get
			{
				return this.capacityField;
			}
			set
			{
				this.capacityField = value;
			}
		}

		public string usage
		{
			get
			{
				return this.usageField;
			}
			set
			{
				this.usageField = value;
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
		public string licenseKey
		{
			get
			{
				return this.licenseKeyField;
			}
			set
			{
				this.licenseKeyField = value;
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
