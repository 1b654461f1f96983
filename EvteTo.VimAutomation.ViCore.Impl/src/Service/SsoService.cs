namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Security;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

   /// <summary>
   /// Gets single sign-on tokens for a vim connection. No STS client is in the tree, so a request
   /// fails with the error that says so; the connectivity service keeps it as the delayed error of
   /// the connection and the login itself succeeds.
   /// </summary>
   internal class SsoService
   {
      private readonly VimClient _client;

      public SsoService(VimClient client)
      {
         _client = client;
      }

      public EvteTo.Binding.Sts.SamlSecurityToken AuthenticateAgainstSso(string username, SecureString password, Uri stsUri,
                                                                         string connectionId)
      {
         throw NotAvailable(connectionId);
      }

      public EvteTo.Binding.Sts.SamlSecurityToken AuthenticateAgainstSso(Uri stsUri, string connectionId)
      {
         throw NotAvailable(connectionId);
      }

      private static VimException NotAvailable(string connectionId)
      {
         return ExceptionHelper.CreateClientSideException("ViCore_SsoService_NotAvailable", ErrorCategory.ResourceUnavailable,
                                                          null, null, typeof(VimException), ResourceHelper.ResourceService,
                                                          connectionId);
      }
   }
}
