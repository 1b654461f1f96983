namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   /// <summary>
   /// Compares a connection's authentication; user name and password is the password kind.
   /// </summary>
   public static class VimAuthenticationType
   {
      public const Certificate.AuthenticationType UserPassword = Certificate.AuthenticationType.Password;
   }
}
