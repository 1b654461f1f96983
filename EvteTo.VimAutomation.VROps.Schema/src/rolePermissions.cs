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
	[XmlRoot("role-permissions", Namespace = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable = false)]
	[Serializable]
	public class rolePermissions
	{
		private rolepermission[] rolepermissionField;

		[XmlElement("role-permission")]
		public rolepermission[] rolepermission
		{
			get
			{
				return this.rolepermissionField;
			}
			set
			{
				this.rolepermissionField = value;
			}
		}
	}
}
