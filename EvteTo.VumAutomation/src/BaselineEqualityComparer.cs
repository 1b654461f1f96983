/*
 * Supplies hash codes for baselines in hash-based collections, derived only from each baseline's
 * Id; a null baseline raises ArgumentNullException.
 */
using System;
using System.Collections.Generic;

using EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation
{

   /// <summary>
   /// A baseline equality comparer.
   /// </summary>
   /// <typeparam name="T">The baseline.</typeparam>
   internal partial class BaselineEqualityComparer<T> : EqualityComparer<T> where T : Baseline
   {

      public override int GetHashCode(T obj)
      {
         if (obj == null)
         {
            throw new System.ArgumentNullException("obj");
         }
         // Two baselines with the same Id always share a hash code, whatever their other fields
         // hold.
         return obj.Id.GetHashCode();
      }

   }
}
