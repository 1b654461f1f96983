/*
 * Describes the PowerShell snap-in to the base snap-in class: its name, vendor, description, help
 * file and one format file. On initialise it tells the core service that this snap-in was added.
 * RunInstaller lets installer tools register it.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseSnapin;
using System.ComponentModel;
using System.Collections.Generic;

namespace EvteTo.VumAutomation
{

	[RunInstaller(true)]
	public class VumPSSnapIn : BaseSnapin
	{
      private const string CMDLETS_HELP_FILE = "EvteTo.VumAutomation.dll-Help.xml";
      private const string OBJECTS_FORMAT_FILE = @"EvteTo.VumAutomation.Format.ps1xml";

      public override string Name
      {
         get { return "EvteTo.VumAutomation"; }
      }

      public override string Vendor
      {
         get { return "EvteTo Inc."; }
      }

      public override string Description
      {
         get { return "This Windows PowerShell snap-in contains Windows PowerShell cmdlets used to manage EvteTo vSphere Update Manager."; }
      }

      protected override string CmdletsHelpFile
      {
         get { return CMDLETS_HELP_FILE; }
      }

      protected override Dictionary<string, string> ObjectFormatFiles
      {
         get
         {
            // Builds a new dictionary on each call, keyed by a label and holding the format file
            // name.
            return new Dictionary<string, string>(1)
                      {
                         { "Main format file", OBJECTS_FORMAT_FILE }
                      };
         }
      }

      protected override void OnInitialize()
      {
         // Passes the same name that Name returns.
         CoreServiceFactory.CoreService.OnAddSnapin("EvteTo.VumAutomation");
      }
	}
}
