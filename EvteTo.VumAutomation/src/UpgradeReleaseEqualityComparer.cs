/*
 * Compares upgrade releases by Id and by the very same Client instance. Id is read by casting to
 * UpgradeReleaseImpl, so any other implementation throws InvalidCastException. Hashing uses Id
 * alone, which equal releases share.
 */
using System;
using System.Collections.Generic;

using EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation
{
   internal class UpgradeReleaseEqualityComparer : EqualityComparer<EvteTo.VumAutomation.Types.UpgradeRelease>
   {
      public override bool Equals(UpgradeRelease x, UpgradeRelease y)
      {
         if(x==null || y == null)
         {
            return false;
         }
         bool equals =
            (((UpgradeReleaseImpl)x).Id  == ((UpgradeReleaseImpl)y).Id) && ReferenceEquals(x.Client, y.Client);

         return equals;
      }

      public override int GetHashCode(EvteTo.VumAutomation.Types.UpgradeRelease obj)
      {
         if(obj == null) throw new ArgumentNullException("obj");
         int hash = ((UpgradeReleaseImpl)obj).Id.GetHashCode();

         return hash;
      }

   }

}
