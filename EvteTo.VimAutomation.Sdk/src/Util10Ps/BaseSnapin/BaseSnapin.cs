namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseSnapin
{
   using System.Collections.Generic;

   /// <summary>
   /// A product's snap-in description. PowerShell 7 has no snap-ins: the component manager creates
   /// the subclasses found in the module's assemblies and initializes them at the start.
   /// </summary>
   public abstract class BaseSnapin
   {
      public abstract string Name { get; }

      public abstract string Vendor { get; }

      public abstract string Description { get; }

      /// <summary>
      /// The help file of the cmdlets.
      /// </summary>
      protected virtual string CmdletsHelpFile
      {
         get { return null; }
      }

      /// <summary>
      /// The format files of the objects, by description.
      /// </summary>
      protected virtual Dictionary<string, string> ObjectFormatFiles
      {
         get { return new Dictionary<string, string>(); }
      }

      /// <summary>
      /// Called once at the start.
      /// </summary>
      public void Initialize()
      {
         OnInitialize();
      }

      protected virtual void OnInitialize()
      {
      }
   }
}
