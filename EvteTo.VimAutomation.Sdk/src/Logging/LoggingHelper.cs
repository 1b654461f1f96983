namespace EvteTo.VimAutomation.Logging.SoapInterceptor
{
   using System.Threading;

   /// <summary>
   /// Marks the stretch of a cmdlet during which its server calls may be logged. Starts and stops
   /// nest; logging is on while at least one start is open.
   /// </summary>
   public static class LoggingHelper
   {
      private static int _depth;

      public static bool IsLogging
      {
         get { return Volatile.Read(ref _depth) > 0; }
      }

      public static void StartLogging()
      {
         Interlocked.Increment(ref _depth);
      }

      public static void StopLogging()
      {
         if (Interlocked.Decrement(ref _depth) < 0)
            Interlocked.Exchange(ref _depth, 0);
      }
   }
}
