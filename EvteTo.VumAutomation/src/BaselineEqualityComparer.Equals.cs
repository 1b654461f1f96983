using System;
using System.Collections.Generic;

using EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation
{
   internal partial class BaselineEqualityComparer<T>
   {
      /// <summary>
      /// Baselines are equal when they have the same Id and come from the same client, like the
      /// patch and upgrade release comparers.
      /// </summary>
      public override bool Equals(T x, T y)
      {
         if (x == null || y == null)
         {
            return false;
         }
         return (x.Id == y.Id) && ReferenceEquals(x.Client, y.Client);
      }
   }
}
