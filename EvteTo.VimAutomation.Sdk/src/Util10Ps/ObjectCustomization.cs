namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
   /// <summary>
   /// Describes the members the module adds to objects (e.g. the methods of an EsxCli element).
   /// </summary>
   public static class ObjectCustomization
   {
      /// <summary>
      /// A method added to an object.
      /// </summary>
      public interface MethodInfo
      {
      }

      /// <summary>
      /// A parameter or return value of such a method.
      /// </summary>
      public interface ElementInfo
      {
      }
   }
}
