using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.vROps.Types.V1;
using PublicModel = EvteTo.VimAutomation.VROps.Views;
using Views = EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Util
{
   public static class CommonUtil
   {
      private const short PAGE_SIZE = 1000;
      
      public const int MAX_URI_PARAM_LENGTH = 32768;

      /// <summary>
      /// Splits strings into batches whose summed lengths stay within the limit, so each batch fits
      /// one query parameter. With limit 10 and lengths 4, 4, 4 you get batches of two and one.
      /// </summary>
      public static IEnumerable<string[]> GetStringsInBatches(string[] strings, int maxTotalBatchLength = MAX_URI_PARAM_LENGTH)
      {
         // Null or empty input
         if (strings.IsEmpty())
         {
            yield break;
         }

         int currentInputIndex = 0;
         while (currentInputIndex < strings.Length)
         {
            int batchStartIndex = currentInputIndex; // start index of the current batch
            int batchSize = 0; // size of the current batch
            int batchLen = 0; // current cumulative batch length

            // A single string longer than the limit never enters, so it would yield empty batches
            // forever; callers must keep each item within the limit.
            while (currentInputIndex < strings.Length && batchLen + strings[currentInputIndex].Length <= maxTotalBatchLength)
            {
               batchLen = batchLen + strings[currentInputIndex].Length;
               ++batchSize;
               ++currentInputIndex;
            }

            yield return new ArraySegment<string>(strings, batchStartIndex, batchSize).ToArray();
         }
      }

      /// <summary>
      /// Converts nullable UNIX milliseconds to DateTime.
      /// </summary>
      /// <param name="input">Nullable UNIX milliseconds.</param>
      /// <param name="treatZeroAsNull">True, if zero input should be returned as a null. Otherwise false.</param>
      /// <returns>Nullable local DateTime.</returns>
      public static DateTime? ApiTimeToLocalDateTime(long? input, bool treatZeroAsNull = true)
      {
         DateTime? result = null;
         if (input != null)
         {
            // By default zero counts as no value and returns null; pass false to get the epoch
            // instead.
            if ((input.Value != 0) || (treatZeroAsNull == false))
            {
               result = UnixTime.UnixMillisecondsToLocalDateTime(input.Value);
            }
         }
         return result;
      }

      /// <summary>
      /// Converts nullable local DateTime to UNIX milliseconds.
      /// </summary>
      /// <param name="input">Nullable local DateTime.</param>
      /// <returns>Nullable UNIX milliseconds.</returns>
      public static long? DateTimeToApiTime(DateTime? input)
      {
         if (input == null)
         {
            return null;
         }
         return input.Value.ToUnixMilliseconds();
      }

      public static T? TryParse<T>(string value) where T : struct
      {
         // The where clause cannot require an enum, so this is checked at run time.
         if (!typeof(T).IsEnum)
         {
            throw new ArgumentException("Type argument must be enum.");
         }

         T? result = null;
         if (!string.IsNullOrEmpty(value))
         {
            // An unrecognised name gives the enum's default value, not null; only null or empty
            // input gives null. Matching ignores case.
            result = Enum.TryParse<T>(value, true, out T t) ? t : default(T);
         }
         return result;
      }

      /// <summary>
      /// Streams items page by page from page 0 and stops at the first null page. An OMException is
      /// sent to the error service and ends the loop like a null page.
      /// </summary>
      public static IEnumerable<ObjectType> GetApiObjectsPaged<ObjectType>(PagingMethod<ObjectType> pagingMethod)
         where ObjectType : Views.ViewBase
      {
         int currentPage = 0;
         bool hasItems;

         // Loop while there are items, gather result pages
         do
         {
            ObjectType[] page = null;

            try
            {
               // Post-increment: the first request gets page 0.
               page = pagingMethod(currentPage++, PAGE_SIZE);
            }
            catch (OMException ex)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }

            if (hasItems = page != null)
            {
               foreach (ObjectType objectType in page)
               {
                  yield return objectType;
               }
            }
         } while (hasItems);
      }

      /// <summary>
      /// Like GetApiObjectsPaged but yields whole pages, and exceptions reach the caller.
      /// </summary>
      public static IEnumerable<ObjectType[]> GetApiObjectPages<ObjectType>(PagingMethod<ObjectType> pagingMethod)
         where ObjectType : Views.ViewBase
      {
         int currentPage = 0;

         bool hasItems;

         // Loop while there are items, gather result pages
         do
         {
            ObjectType[] page = pagingMethod(currentPage++, PAGE_SIZE);

            if (hasItems = page != null)
            {
               yield return page;
            }
         } while (hasItems);
      }
   }
}
