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
	[XmlRoot("stat-query", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class statQuery
	{
		private string resourceIdField;

		private string statKeyField;

		private long beginField;

		private long endField;

		private string rollUpTypeField;

		private string intervalTypeField;

		private int intervalQuantifierField;

		private bool dtField;

		private int latestMaxSamplesField;

		private bool latestMaxSamplesFieldSpecified;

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

		public long begin
		{
			get
			{
				return this.beginField;
			}
			set
			{
				this.beginField = value;
			}
		}

		public long end
		{
			get
			{
				return this.endField;
			}
			set
			{
				this.endField = value;
			}
		}

		public string rollUpType
		{
			get
			{
				return this.rollUpTypeField;
			}
			set
			{
				this.rollUpTypeField = value;
			}
		}

		public string intervalType
		{
			get
			{
				return this.intervalTypeField;
			}
			set
			{
				this.intervalTypeField = value;
			}
		}

		public int intervalQuantifier
		{
			get
			{
				return this.intervalQuantifierField;
			}
			set
			{
				this.intervalQuantifierField = value;
			}
		}

		public bool dt
		{
			get
			{
				return this.dtField;
			}
			set
			{
				this.dtField = value;
			}
		}

		public int latestMaxSamples
		{
			get
			{
				return this.latestMaxSamplesField;
			}
			set
			{
				this.latestMaxSamplesField = value;
			}
		}

		[XmlIgnore]
		public bool latestMaxSamplesSpecified
		{
			get
			{
				return this.latestMaxSamplesFieldSpecified;
			}
			set
			{
				this.latestMaxSamplesFieldSpecified = value;
			}
		}
	}
}
