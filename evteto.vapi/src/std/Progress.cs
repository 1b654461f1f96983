/*
 * An immutable progress report whose constructor rejects bounds that are out of order and a
 * current value outside them.
 */
using System;

namespace evteto.vapi.std
{
   /// <summary>
   /// A progress notification of a running operation: current lies between min and max.
   /// </summary>
   public sealed class Progress
   {
      public Progress(long min, long max, long current)
      {
         if (min > max) {
            throw new ArgumentException(string.Format("Progress minimum {0} is above the maximum {1}.", min, max));
         }
         // Both bounds are inclusive. With min 0 and max 10, a current of 0 or 10 is accepted and
         // 11 throws; when min equals max, only that single value passes.
         if (current < min || current > max) {
            throw new ArgumentException(string.Format("Progress {0} is outside [{1}, {2}].", current, min, max));
         }
         Min = min;
         Max = max;
         Current = current;
      }

      public long Min { get; private set; }

      public long Max { get; private set; }

      public long Current { get; private set; }

      public override string ToString()
      {
         return string.Format("{0} [{1}..{2}]", Current, Min, Max);
      }
   }
}
