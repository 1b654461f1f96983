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
      /// <summary>
      /// Host extensions.
      /// </summary>
      HostExtension
   }
}
