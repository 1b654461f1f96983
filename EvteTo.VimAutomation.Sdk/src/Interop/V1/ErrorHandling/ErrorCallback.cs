namespace EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling
{
   using System;

   /// <summary>
   /// Receives the errors reported while its scope is open.
   /// </summary>
   public interface ErrorCallback
   {
      /// <summary>
      /// Returns true when the error is handled here; false hands it on to the outer scope (and in
      /// the end to the cmdlet). Throws when the error is to end the operation.
      /// </summary>
      bool OnError(Exception error);
   }
}
