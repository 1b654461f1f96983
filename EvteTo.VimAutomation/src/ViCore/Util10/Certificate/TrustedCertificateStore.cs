/*
 * Remembers the host and certificate thumbprint pairs that count as trusted despite failed
 * validation, at three scopes: an in-memory set for this process, a per-user XML file and a
 * machine-wide XML file. HasCertificateException answers yes if any scope holds the pair, and
 * checks memory first, so the files are read only when needed. The files are read anew on each
 * check and rewritten on each add. One shared lock serialises all of these within the process.
 */
namespace EvteTo.VimAutomation.ViCore.Util10.Certificate
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Linq;
   using System.Xml.Linq;
   using EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// The certificates the user chose to trust although they failed validation, by host and
   /// thumbprint: for this session (in memory), for the current user (TrustedCertificates.xml in the
   /// module's per-user folder) or for all users (the same file in the machine-wide data folder).
   /// </summary>
   public static class TrustedCertificateStore
   {
      #region Fields

      private const string FileName = "TrustedCertificates.xml";
      /// <summary>
      /// Holds keys built by Key; OrdinalIgnoreCase makes host and thumbprint match regardless of
      /// case, as the file lookup in Entries does.
      /// </summary>
      private static readonly HashSet<string> _sessionExceptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
      private static readonly object _lock = new object();

      #endregion

      public static bool HasCertificateException(string host, string thumbprint)
      {
         lock (_lock)
         {
            // Short-circuits: a session hit skips both file reads, and a missing file counts as
            // having no entry.
            return _sessionExceptions.Contains(Key(host, thumbprint))
                   || Contains(UserFile, host, thumbprint)
                   || Contains(AllUsersFile, host, thumbprint);
         }
      }

      public static void AddSessionCertificateException(string host, string thumbprint)
      {
         lock (_lock)
         {
            _sessionExceptions.Add(Key(host, thumbprint));
         }
      }

      public static void AddUserCertificateException(string host, string thumbprint)
      {
         Add(UserFile, host, thumbprint);
      }

      public static void AddCertificateExceptionForAllUsers(string host, string thumbprint)
      {
         Add(AllUsersFile, host, thumbprint);
      }

      #region Private helpers

      private static string UserFile
      {
         get { return Path.Combine(ModuleDataFolder.Path, FileName); }
      }

      private static string AllUsersFile
      {
         get
         {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                "EvteTo", "VimAutomation", FileName);
         }
      }

      private static string Key(string host, string thumbprint)
      {
         // E.g. host esx1 and thumbprint AB12 give "esx1|AB12".
         return host + "|" + thumbprint;
      }

      private static bool Contains(string file, string host, string thumbprint)
      {
         return File.Exists(file) && Entries(XDocument.Load(file), host, thumbprint).Any();
      }

      private static void Add(string file, string host, string thumbprint)
      {
         lock (_lock)
         {
            // A missing file starts as an empty TrustedCertificates root, and a pair already
            // present returns without writing, so repeated adds leave one entry.
            var document = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("TrustedCertificates"));
            if (Entries(document, host, thumbprint).Any())
               return;

            document.Root.Add(new XElement("Certificate", new XAttribute("Host", host ?? string.Empty), new XAttribute("Thumbprint", thumbprint ?? string.Empty)));
            // Creates the folder first, so the first save works where the data folder does not yet
            // exist.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            document.Save(file);
         }
      }

      private static IEnumerable<XElement> Entries(XDocument document, string host, string thumbprint)
      {
         return document.Root.Elements("Certificate").Where(
            e => string.Equals((string)e.Attribute("Host"), host, StringComparison.OrdinalIgnoreCase)
                 && string.Equals((string)e.Attribute("Thumbprint"), thumbprint, StringComparison.OrdinalIgnoreCase));
      }

      #endregion
   }
}
