/*
 * Read-only implementations of the extension, extension-server, description and version interop
 * contracts, plus two string conversions. Each class takes every value in its constructor and
 * exposes it through a property with a private setter, so an instance does not change after it is
 * built. Arrays and the description object are stored by reference, not copied. ParseViApiVersion
 * turns an API version string into a major.minor number, and ConvertStringToSecureString passes
 * its work to the Sdk utility.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;

   /// <summary>
   /// An extension registered with the server, and the servers that carry it.
   /// </summary>
   internal class VimExtensionImpl : VimExtension
   {
      public VimExtensionImpl(string version, VimExtensionServerInfo[] serversInfo)
      {
         Version = version;
         ServersInfo = serversInfo;
      }

      public string Version { get; private set; }

      public VimExtensionServerInfo[] ServersInfo { get; private set; }
   }

   internal class VimExtensionServerInfoImpl : VimExtensionServerInfo
   {
      public VimExtensionServerInfoImpl(string[] adminEmail, string company, DescriptionInterop description, string type, string url)
      {
         AdminEmail = adminEmail;
         Company = company;
         Description = description;
         Type = type;
         Url = url;
      }

      public string[] AdminEmail { get; private set; }

      public string Company { get; private set; }

      public DescriptionInterop Description { get; private set; }

      public string Type { get; private set; }

      public string Url { get; private set; }
   }

   internal class DescriptionImpl : DescriptionInterop
   {
      public DescriptionImpl(string label, string summary)
      {
         Label = label;
         Summary = summary;
      }

      public string Label { get; private set; }

      public string Summary { get; private set; }
   }

   /// <summary>
   /// The version of a module assembly.
   /// </summary>
   internal class PowerCLIVersionImpl : PowerCLIVersionInterop
   {
      public PowerCLIVersionImpl(System.Version version)
      {
         Major = version.Major;
         Minor = version.Minor;
         // System.Version reports -1 for a Revision or Build that the source left out, so new
         // Version(6, 7) gives Build -1 and Revision -1. Both are stored here as 0, which keeps
         // the interop values from ever being negative.
         Revision = version.Revision < 0 ? 0 : version.Revision;
         Build = version.Build < 0 ? 0 : version.Build;
      }

      public int Major { get; private set; }

      public int Minor { get; private set; }

      public int Revision { get; private set; }

      public int Build { get; private set; }
   }

   /// <summary>
   /// Conversions the implementation uses.
   /// </summary>
   internal static class ConversionExtensions
   {
      /// <summary>
      /// The API version as a number: "5.5" gives 5.5, "6.7.1" gives 6.7; a text that is no
      /// version gives 0.
      /// </summary>
      public static float ParseViApiVersion(this string apiVersion)
      {
         System.Version version;
         // Version.TryParse needs at least two components, so a bare "6" is padded to "6.0" and
         // parses to 6. Null, empty or unparsable text returns 0 before any parse.
         if (string.IsNullOrEmpty(apiVersion) || !System.Version.TryParse(apiVersion.Contains(".") ? apiVersion : apiVersion + ".0", out version))
            return 0;
         // Only major and minor are kept, so "6.7.1" becomes "6.7". It is read with the invariant
         // culture, so the dot is the decimal separator whatever the thread's locale, and the
         // result is 6.7.
         return float.Parse(version.Major + "." + version.Minor, System.Globalization.CultureInfo.InvariantCulture);
      }

      public static System.Security.SecureString ConvertStringToSecureString(this string value)
      {
         return Sdk.Util10.CommonUtil.ConvertStringToSecureString(value);
      }
   }
}
