namespace EvteTo.Vim
{
   /// <summary>
   /// The session manager: the current session and clone tickets.
   /// </summary>
   public class SessionManager : ViewBase
   {
      public SessionManager(VimClient client, ManagedObjectReference moRef)
         : base(client, moRef)
      {
      }

      public UserSession CurrentSession { get; set; }

      /// <summary>A one-time ticket with which another client can clone this session.</summary>
      public string AcquireCloneTicket()
      {
         return Service.AcquireCloneTicket(MoRef);
      }
   }

   /// <summary>
   /// The option manager of the service's advanced settings.
   /// </summary>
   public class OptionManager : ViewBase
   {
      public OptionManager(VimClient client, ManagedObjectReference moRef)
         : base(client, moRef)
      {
      }

      public OptionValue[] Setting { get; set; }

      /// <summary>The option named <paramref name="name"/>, or the options under a name ending with a dot.
      /// An unknown name throws a VimException with an InvalidName fault.</summary>
      public OptionValue[] QueryOptions(string name)
      {
         return Service.QueryOptions(MoRef, name);
      }
   }

   /// <summary>
   /// The extension manager: the registered server extensions.
   /// </summary>
   public class ExtensionManager : ViewBase
   {
      public ExtensionManager(VimClient client, ManagedObjectReference moRef)
         : base(client, moRef)
      {
      }

      public Extension[] ExtensionList { get; set; }

      /// <summary>The extension with the key, or null.</summary>
      public Extension FindExtension(string extensionKey)
      {
         return Service.FindExtension(MoRef, extensionKey);
      }
   }

   /// <summary>
   /// The property collector.
   /// </summary>
   public class PropertyCollector : ViewBase
   {
      public PropertyCollector(VimClient client, ManagedObjectReference moRef)
         : base(client, moRef)
      {
      }

      public ObjectContent[] RetrieveProperties(PropertyFilterSpec[] specSet)
      {
         return Service.RetrieveProperties(MoRef, specSet);
      }

      public RetrieveResult RetrievePropertiesEx(PropertyFilterSpec[] specSet, RetrieveOptions options)
      {
         return Service.RetrievePropertiesEx(MoRef, specSet, options);
      }
   }

   /// <summary>
   /// The directory of the users and groups known to the server.
   /// </summary>
   public class UserDirectory : ViewBase
   {
      public UserDirectory(VimClient client, ManagedObjectReference moRef)
         : base(client, moRef)
      {
      }

      public string[] DomainList { get; set; }

      /// <summary>Users and/or groups of the domain whose name contains (or, with exactMatch, is)
      /// <paramref name="searchStr"/>, optionally only members of a group or groups of a user.</summary>
      public UserSearchResult[] RetrieveUserGroups(string domain, string searchStr, string belongsToGroup,
         string belongsToUser, bool exactMatch, bool findUsers, bool findGroups)
      {
         return Service.RetrieveUserGroups(MoRef, domain, searchStr, belongsToGroup, belongsToUser, exactMatch,
            findUsers, findGroups);
      }
   }
}
