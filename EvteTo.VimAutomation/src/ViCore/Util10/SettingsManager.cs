namespace EvteTo.VimAutomation.ViCore.Util10
{
   using System;
   using System.IO;
   using System.Xml.Linq;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// The user's module settings, kept in Settings.xml in the module's per-user folder, e.g.
   /// &lt;Settings&gt;&lt;InvalidCertificateAction&gt;Ignore&lt;/InvalidCertificateAction&gt;&lt;/Settings&gt;.
   /// A setting missing from the file (or without a file) has its default.
   /// </summary>
   public static class SettingsManager
   {
      #region Defaults

      private const bool DefaultDisplayObsoleteWarnings = true;
      private const BadCertificateAction DefaultInvalidCertificateAction = BadCertificateAction.Unset;
      private const int DefaultWebOperationTimeoutMs = 300000;

      #endregion

      /// <summary>
      /// Whether cmdlets show warnings about obsolete features. Default true.
      /// </summary>
      public static bool DisplayObsoleteWarnings
      {
         get
         {
            bool value;
            return bool.TryParse(Read("DisplayObsoleteWarnings"), out value) ? value : DefaultDisplayObsoleteWarnings;
         }
      }

      /// <summary>
      /// What a connect does with an untrusted certificate. Default Unset.
      /// </summary>
      public static BadCertificateAction InvalidCertificateAction
      {
         get
         {
            BadCertificateAction value;
            return Enum.TryParse(Read("InvalidCertificateAction"), true, out value) ? value : DefaultInvalidCertificateAction;
         }
      }

      /// <summary>
      /// How long a server call may take. Default five minutes.
      /// </summary>
      public static int WebOperationTimeoutMs
      {
         get
         {
            int value;
            return int.TryParse(Read("WebOperationTimeoutMs"), out value) ? value : DefaultWebOperationTimeoutMs;
         }
      }

      private static string FilePath
      {
         get { return Path.Combine(ModuleDataFolder.Path, "Settings.xml"); }
      }

      private static string Read(string name)
      {
         var file = FilePath;
         if (!File.Exists(file))
            return null;

         var element = XDocument.Load(file).Root.Element(name);
         return element == null ? null : element.Value.Trim();
      }
   }
}
