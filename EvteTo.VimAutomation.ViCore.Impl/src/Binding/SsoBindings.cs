// Stands in for the single sign-on (STS) and lookup-service bindings of the product (EvteTo.Binding.Sts, .Ls2), which
// are not in the tree. Only what the connectivity service names is here; it reaches them for vCenter servers of API 6.0
// or later, and reports there that no such service client is available (see SsoService).
namespace EvteTo.Binding.Sts
{
   using System.Security.Cryptography;

   /// <summary>
   /// A SAML token issued by the STS, with the key pair that signs requests made with it.
   /// </summary>
   public class SamlSecurityToken
   {
      public SamlSecurityToken(SigningKeyPair signingKeyPair)
      {
         SigningKeyPair = signingKeyPair;
      }

      public SigningKeyPair SigningKeyPair { get; private set; }
   }

   public class SigningKeyPair
   {
      public SigningKeyPair(AsymmetricAlgorithm privateKey)
      {
         PrivateKey = privateKey;
      }

      public AsymmetricAlgorithm PrivateKey { get; private set; }
   }
}

namespace EvteTo.Binding.Ls2
{
   using System;
   using System.Collections.Generic;
   using EvteTo.Binding.Ls2.Contract;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// A client of the lookup service at the given address.
   /// </summary>
   public partial class LookupServiceClient
   {
      private LookupServiceClient()
      {
      }

      /// <summary>
      /// No lookup-service client is available: throws the error that says so.
      /// </summary>
      public static LookupServiceClient Create(Uri lookupServiceUri, int maxReceivedMessageSize)
      {
         throw new VimException("ViCore_LookupService_NotAvailable", ErrorCategory.ResourceUnavailable,
            string.Format("No lookup service client is available to reach '{0}'.", lookupServiceUri));
      }

      public IList<LookupServiceRegistrationInfo> GetFederatedVcs(string vcInstanceUuid)
      {
         return null;
      }
   }

}

namespace EvteTo.Binding.Ls2.Contract
{
   /// <summary>
   /// A service registered with the lookup service.
   /// </summary>
   public partial class LookupServiceRegistrationInfo
   {
      public string serviceId;

      public LookupServiceRegistrationEndpoint[] serviceEndpoints;
   }

   public partial class LookupServiceRegistrationEndpoint
   {
      public string url;
   }
}
