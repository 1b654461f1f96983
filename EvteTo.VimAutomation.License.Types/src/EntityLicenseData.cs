/*
 * Pairs a managed object reference with the license data attached to it, so a query can return
 * both together in one object.
 */
namespace EvteTo.VimAutomation.License.Types
{
   public class EntityLicenseData
   {
      /// <summary>
      /// Backing field for Entity; the reference is stored as given, with no check.
      /// </summary>
      private EvteTo.Vim.ManagedObjectReference _key;

      private LicenseData _licenseData;

      public EvteTo.Vim.ManagedObjectReference Entity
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

      public LicenseData LicenseData
      {
         get
         {
            return _licenseData;
         }
         set
         {
            _licenseData = value;
         }
      }
   }
}
