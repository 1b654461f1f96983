namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Linq;
   using System.Xml.Linq;

   /// <summary>
   /// The servers a user connected to lately, per group (e.g. "OM"), most recent first. Kept in
   /// RecentServerList.xml under the user's application data folder.
   /// </summary>
   public static class RecentServerManager
   {
      #region Fields

      private const int MaxServersPerGroup = 10;
      private static readonly object _fileLock = new object();

      #endregion

      /// <summary>
      /// The file the list is kept in.
      /// </summary>
      internal static string FilePath
      {
         get { return Path.Combine(ModuleDataFolder.Path, "RecentServerList.xml"); }
      }

      public static string[] GetRecentServerList(string group)
      {
         lock (_fileLock)
         {
            var groupElement = FindGroup(Load(), group);
            return groupElement == null
               ? new string[0]
               : groupElement.Elements("Server").Select(e => e.Value).ToArray();
         }
      }

      /// <summary>
      /// Moves the server to the top of the group's list, keeping at most ten servers.
      /// </summary>
      public static void RegisterRecentServerHit(string server, string group)
      {
         if (string.IsNullOrEmpty(server))
            return;

         lock (_fileLock)
         {
            var document = Load();
            var groupElement = FindGroup(document, group);
            if (groupElement == null)
            {
               groupElement = new XElement("Group", new XAttribute("Name", group ?? string.Empty));
               document.Root.Add(groupElement);
            }

            var servers = groupElement.Elements("Server").Select(e => e.Value)
               .Where(s => !string.Equals(s, server, StringComparison.OrdinalIgnoreCase)).ToList();
            servers.Insert(0, server);

            groupElement.RemoveNodes();
            foreach (var s in servers.Take(MaxServersPerGroup))
               groupElement.Add(new XElement("Server", s));

            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            document.Save(FilePath);
         }
      }

      private static XDocument Load()
      {
         return File.Exists(FilePath) ? XDocument.Load(FilePath) : new XDocument(new XElement("RecentServers"));
      }

      private static XElement FindGroup(XDocument document, string group)
      {
         return document.Root.Elements("Group")
            .FirstOrDefault(e => string.Equals((string)e.Attribute("Name"), group ?? string.Empty, StringComparison.Ordinal));
      }
   }
}
