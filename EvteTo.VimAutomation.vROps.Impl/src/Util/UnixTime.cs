using System;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Util
{
   /// <summary>
   /// Provides static methods for UNIX timestamp conversions.
   /// </summary>
   public static class UnixTime
   {
      /// <summary>
      /// Minimum DateTime value for UNIX related operations.
      /// </summary>
      public static DateTime MinDateTime
      {
         // Unix epoch in UTC; both conversions measure from it.
         get { return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc); }
      }

      /// <summary>
      /// Converts a UNIX timestamp (represented in milliseconds) to a local DateTime value.
      /// </summary>
      /// <param name="input">UNIX timestamp in milliseconds.</param>
      /// <returns>Local DateTime.It can't be before January 1st 1970.</returns>
      public static DateTime UnixMillisecondsToLocalDateTime(this long input)
      {
         // Adds the milliseconds to the UTC epoch, then converts to the machine's local zone.
         return MinDateTime.AddMilliseconds(input).ToLocalTime();
      }

      /// <summary>
      /// Converts a DateTime value to a UNIX timestamp (represented in milliseconds).
      /// </summary>
      /// <param name="input">A DateTime. It can't be before January 1st 1970.</param>
      /// <returns>Milliseconds since January 1st 1970.</returns>
      public static long ToUnixMilliseconds(this DateTime input)
      {
         // Converts to UTC first so local and UTC inputs with the same instant give the same
         // number.
         return Convert.ToInt64((input.ToUniversalTime() - MinDateTime).TotalMilliseconds);
      }
   }
}
