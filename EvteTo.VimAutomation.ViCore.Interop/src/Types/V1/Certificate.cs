namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// What a connect does with a certificate that is not trusted.
   /// </summary>
   public enum BadCertificateAction
   {
      /// <summary>No setting made; treated as Fail (with a note) or Ignore, depending on the product.</summary>
      Unset,

      /// <summary>The same as Unset.</summary>
      UnSet = Unset,

      /// <summary>Refuse the connection.</summary>
      Fail,

      /// <summary>Ask the user.</summary>
      Prompt,

      /// <summary>Accept with a warning.</summary>
      Ignore,

      /// <summary>Accept with only the certificate's error list as warning.</summary>
      Warn,

      /// <summary>Accept silently.</summary>
      Ignored
   }

   /// <summary>
   /// The user's answer to the untrusted-certificate prompt, in the order of its choices.
   /// </summary>
   public enum PromptAction
   {
      Deny,
      AcceptSession,
      AcceptCurrentUserAlways,
      AcceptAllUsers
   }

   /// <summary>
   /// An object that also offers the raw server data it was made from.
   /// </summary>
   public interface ExtensionData
   {
      object ExtensionData { get; }
   }
}
