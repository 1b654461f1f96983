/*
 * Compares patches by Id and by the very same Client instance, so the same patch fetched through
 * two separate connections counts as distinct. Hashing uses only Id, which equal patches always
 * share.
 */
using System;
using System.Collections.Generic;

using EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation
{

   internal class PatchEqualityComparer : EqualityComparer<EvteTo.VumAutomation.Types.Patch>
   {
      public override bool Equals(Patch x, Patch y)
      {
         if(x==null || y == null)
         {
            return false;
         }
         bool equals =
            (x.Id  == y.Id) && ReferenceEquals(x.Client, y.Client);

         return equals;
      }

      public override int GetHashCode(EvteTo.VumAutomation.Types.Patch obj)
      {
         if(obj == null) throw new ArgumentNullException("obj");
         int hash = obj.Id.GetHashCode();

         return hash;
      }
   }
}
