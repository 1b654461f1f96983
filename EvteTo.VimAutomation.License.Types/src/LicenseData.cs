/*
 * Holds a set of license key entries and renders them as one string, taking each entry's text from
 * LicenseKeyEntry.ToString.
 */
using System.Text;

namespace EvteTo.VimAutomation.License.Types
{
   public class LicenseData
   {
      private LicenseKeyEntry[] _licenseKeys;

      public LicenseKeyEntry[] LicenseKeys
      {
         get
         {
            return _licenseKeys;
         }
         set
         {
            _licenseKeys = value;
         }
      }

      public override string ToString()
      {
         // Format the license keys in parenthesis separated by comma and space
         if (_licenseKeys != null)
         {
            StringBuilder builder = new StringBuilder();

            foreach (LicenseKeyEntry entry in _licenseKeys)
            {
               // The first entry opens the parenthesis and each later one gets a separator first,
               // so entries "A: x" and "B: y" give "(A: x, B: y)".
               if (builder.Length == 0)
               {
                  builder.Append("(");
               }
               else if (builder.Length > 0)
               {
                  builder.Append(", ");
               }

               builder.Append(entry.ToString());
            }

            // An empty array leaves the builder empty, so an empty string is returned with no
            // parentheses.
            if (builder.Length > 0)
            {
               builder.Append(")");
            }

            return builder.ToString();
         }
         else
         {
            return base.ToString();
         }
      }
   }
}
