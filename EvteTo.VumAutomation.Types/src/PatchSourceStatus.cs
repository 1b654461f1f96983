namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Status of a patch source URL.
   /// </summary>
   public enum PatchSourceStatus
   {
      /// <summary>
      /// The patch source validation is in progress.
      /// </summary>
      Validating,
      /// <summary>
      /// Failed to validate.
      /// </summary>
      ErrorValidating,
      /// <summary>
      /// Successfully validated.
      /// </summary>
      Connected,
      /// <summary>
      /// No connectivity has been verified.
      /// </summary>
      NotConnected,
      // The names the client uses for the same states.
      Available = Connected,
      Unavailable = NotConnected,
      Error = ErrorValidating,
      /// <summary>
      /// The status is not known.
      /// </summary>
      Unknown
   }
}
