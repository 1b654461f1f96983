/*
 * One license key with its type identifier, shown as "TypeId: LicenseKey".
 */
using System;

namespace EvteTo.VimAutomation.License.Types
{
   public class LicenseKeyEntry
   {
      private string _key;

      private string _value;

      public string TypeId
      {
         get
         {
            return _key;
         }
         set
         {
            _key = value;
         }
      }

      public string LicenseKey
      {
         get
         {
            return _value;
         }
         set
         {
            _value = value;
         }
      }

      public override string ToString()
      {
         // If either part is null or empty, the default object text (the type's full name) is
         // returned instead, so a partly filled entry still prints something.
         if (!String.IsNullOrEmpty(TypeId) && !String.IsNullOrEmpty(LicenseKey))
         {
            return TypeId + ": " + LicenseKey;
         }
         else
         {
            return base.ToString();
         }
      }
   }
}
