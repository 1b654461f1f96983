namespace EvteTo.VimAutomation.ViCore.Util10
{
   using System.Collections.Generic;

   /// <summary>
   /// Small helpers for lists.
   /// </summary>
   public static class ProgrammingUtil
   {
      /// <summary>
      /// The objects cast to the derived type, in order; one that is not of that type throws InvalidCastException.
      /// </summary>
      public static List<T> DowncastList<B, T>(IEnumerable<B> objectList) where T : B
      {
         List<T> result = new List<T>();
         foreach (B item in objectList)
         {
            result.Add((T)item);
         }
         return result;
      }
   }
}
