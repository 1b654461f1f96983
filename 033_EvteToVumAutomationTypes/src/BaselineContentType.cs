namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// The baseline content type (static, dynamic or both)
   /// </summary>
   public enum BaselineContentType
   {
      /// <summary>
      /// Both is the first member, so it is the default value.
      /// </summary>
      Both,
      Dynamic,
      Static,
      // The name the client uses for Dynamic.
      DYNAMIC = Dynamic,
      /// <summary>
      /// Host extensions.
      /// </summary>
      HostExtension
   }
}
