/*
 * Bundles the filters used when searching for patches: a phrase, a release-date window, and
 * product, vendor, severity and category lists. PatchBaselineImpl keeps one readonly instance and
 * forwards its search properties to it, so a baseline's search values live here. The setters are
 * public, store values as given, and check neither the order of the two dates nor the contents of
 * the arrays.
 */
using System;

namespace EvteTo.VumAutomation.Types
{
   public class PatchSearchSpec
   {
      private string _searchPatchPhrase;
      private Nullable<DateTime> _searchPatchStartDate;
      private Nullable<DateTime> _searchPatchEndDate;
      /// <summary>
      /// Arrays are kept by reference, so a caller that later edits the array it passed changes the
      /// spec too.
      /// </summary>
      private string[] _searchPatchProducts;
      private PatchSeverity[] _searchPatchSeverity;
      private string[] _searchPatchVendors;
      private UpdateCategory[] _searchPatchCategory;

      public string SearchPatchPhrase
      {
         get
         {
            return _searchPatchPhrase;
         }
         set
         {
            _searchPatchPhrase = value;
         }
      }

      /// <summary>
      /// Start and end are separate nullable values. An end before the start, or either one left
      /// null, is stored without complaint.
      /// </summary>
      public Nullable<DateTime> SearchPatchStartDate
      {
         get
         {
            return _searchPatchStartDate;
         }
         set
         {
            _searchPatchStartDate = value;
         }
      }

      public Nullable<DateTime> SearchPatchEndDate
      {
         get
         {
            return _searchPatchEndDate;
         }
         set
         {
            _searchPatchEndDate = value;
         }
      }

      public string[] SearchPatchProducts
      {
         get
         {
            return _searchPatchProducts;
         }
         set
         {
            _searchPatchProducts = value;
         }
      }

      public PatchSeverity[] SearchPatchSeverity
      {
         get
         {
            return _searchPatchSeverity;
         }
         set
         {
            _searchPatchSeverity = value;
         }
      }

      public string[] SearchPatchVendors
      {
         get
         {
            return _searchPatchVendors;
         }
         set
         {
            _searchPatchVendors = value;
         }
      }

      public UpdateCategory[] SearchPatchCategory
      {
         get
         {
            return _searchPatchCategory;
         }
         set
         {
            _searchPatchCategory = value;
         }
      }
   }
}
