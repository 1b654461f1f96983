using System.Security.Cryptography;
using evteto.vapi.util.security;

namespace evteto.vapi.dsig
{
   /// <summary>Puts a message into its canonical text form.</summary>
   public interface ICanonicalizer
   {
      string AsCanonicalString(string message);
   }

   /// <summary>Signs a message with the holder-of-key of a SAML token.</summary>
   public interface ISigner
   {
      string Sign(string message, SamlToken samlToken, AsymmetricAlgorithm privateKey);
   }
}

namespace evteto.vapi.util.security
{
   /// <summary>How a SAML token's subject is confirmed.</summary>
   public enum SamlTokenConfirmationType
   {
      BEARER,
      HOLDER_OF_KEY
   }
}
