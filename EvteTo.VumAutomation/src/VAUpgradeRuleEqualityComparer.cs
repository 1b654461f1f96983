/*
 * Compares VA upgrade rules by Id and by the very same Client instance. Both are cast to
 * VAUpgradeRuleImpl to read Id, so another implementation throws InvalidCastException. Hashing
 * uses Id alone, which equal rules share.
 */
using System;
using System.Collections.Generic;

using EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation
{
   public class VAUpgradeRuleEqualityComparer : EqualityComparer<EvteTo.VumAutomation.Types.VAUpgradeRule>
   {
      public override bool Equals(VAUpgradeRule x, VAUpgradeRule y)
      {
         if(x==null || y == null)
         {
            return false;
         }
         bool equals =
            (((VAUpgradeRuleImpl)x).Id  == ((VAUpgradeRuleImpl) y).Id) && ReferenceEquals(x.Client, y.Client);

         return equals;
      }

      public override int GetHashCode(EvteTo.VumAutomation.Types.VAUpgradeRule obj)
      {
         if(obj==null) throw new ArgumentNullException("obj");

         return ((VAUpgradeRuleImpl) obj).Id.GetHashCode();
      }

   }
}
