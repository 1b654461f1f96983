namespace EvteTo.Security.CredentialStore
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Linq;
   using System.Text;
   using System.Xml.Linq;

   /// <summary>
   /// Saved server credentials of the current user.
   /// </summary>
   public interface ICredentialStore
   {
      /// <summary>
      /// The user names saved for the server.
      /// </summary>
      IEnumerable<string> GetUsernames(string server);

      /// <summary>
      /// The saved password, or null.
      /// </summary>
      char[] GetPassword(string server, string username);

      /// <summary>
      /// Saves (or replaces) the password of the user on the server.
      /// </summary>
      void AddPassword(string server, string username, char[] password);
   }

   /// <summary>
   /// Creates the credential store of the current user.
   /// </summary>
   public static class CredentialStoreFactory
   {
      public static ICredentialStore CreateCredentialStore()
      {
         return new FileCredentialStore(DefaultFilePath);
      }

      /// <summary>
      /// credstore.xml in the module's per-user folder.
      /// </summary>
      internal static string DefaultFilePath
      {
         get { return Path.Combine(VimAutomation.Sdk.Util10.ModuleDataFolder.Path, "credstore.xml"); }
      }
   }

   /// <summary>
   /// A credential store in an XML file readable only by its owner. Server names are compared
   /// without case; passwords are kept Base64-encoded, which hides them from a glance only.
   /// </summary>
   internal sealed class FileCredentialStore : ICredentialStore
   {
      private static readonly object _fileLock = new object();
      private readonly string _filePath;

      public FileCredentialStore(string filePath)
      {
         _filePath = filePath;
      }

      public IEnumerable<string> GetUsernames(string server)
      {
         lock (_fileLock)
         {
            return Entries(Load(), server).Select(e => (string)e.Attribute("User")).ToList();
         }
      }

      public char[] GetPassword(string server, string username)
      {
         lock (_fileLock)
         {
            var entry = Entries(Load(), server).FirstOrDefault(e => (string)e.Attribute("User") == username);
            return entry == null ? null : Encoding.UTF8.GetChars(Convert.FromBase64String(entry.Value));
         }
      }

      public void AddPassword(string server, string username, char[] password)
      {
         lock (_fileLock)
         {
            var document = Load();
            Entries(document, server).Where(e => (string)e.Attribute("User") == username).Remove();
            document.Root.Add(new XElement("Credential",
                                           new XAttribute("Server", server),
                                           new XAttribute("User", username),
                                           Convert.ToBase64String(Encoding.UTF8.GetBytes(password))));

            Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
            document.Save(_filePath);
            if (!OperatingSystem.IsWindows())
               File.SetUnixFileMode(_filePath, UnixFileMode.UserRead | UnixFileMode.UserWrite);
         }
      }

      private XDocument Load()
      {
         return File.Exists(_filePath) ? XDocument.Load(_filePath) : new XDocument(new XElement("CredentialStore"));
      }

      private static IEnumerable<XElement> Entries(XDocument document, string server)
      {
         return document.Root.Elements("Credential")
            .Where(e => string.Equals((string)e.Attribute("Server"), server, StringComparison.OrdinalIgnoreCase));
      }
   }
}
