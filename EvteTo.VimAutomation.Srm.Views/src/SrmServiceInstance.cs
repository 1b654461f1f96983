namespace EvteTo.VimAutomation.Srm.Views
{
   using EvteTo.VimAutomation.Srm.Views.Binding;

   /// <summary>
   /// The view of an SRM server's service instance: the service content, the logins and the logout. The session
   /// a login opens is kept in the client's cookie container.
   /// </summary>
   public class SrmServiceInstance
   {
      #region Fields

      private readonly SrmClient _client;

      private readonly ManagedObjectReference _moRef;

      #endregion

      #region Constructor

      public SrmServiceInstance(SrmClient client, ManagedObjectReference moRef)
      {
         _client = client;
         _moRef = moRef;
      }

      #endregion

      #region Properties

      public ManagedObjectReference MoRef
      {
         get
         {
            return _moRef;
         }
      }

      #endregion

      #region Methods

      /// <summary>The service content; needs no session.</summary>
      public SrmServiceInstanceContent RetrieveContent()
      {
         return _client.Binding.RetrieveContent(_moRef);
      }

      /// <summary>Logs in to this (the local) site; a null locale keeps the server's default.</summary>
      public void LoginLocale(string username, string password, string locale)
      {
         _client.Binding.LoginLocale(_moRef, username, password, locale);
      }

      /// <summary>Logs in to the local site and, from it, to the paired remote site.</summary>
      public void SrmLoginSites(string username, string password, string remoteUsername, string remotePassword, string locale)
      {
         _client.Binding.SrmLoginSites(_moRef, username, password, remoteUsername, remotePassword, locale);
      }

      /// <summary>Ends the session on the server.</summary>
      public void LogoutLocale()
      {
         _client.Binding.LogoutLocale(_moRef);
      }

      #endregion
   }
}
