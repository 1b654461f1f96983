/*
 * Collects the changes a caller wants applied to a patch baseline: name, description, include and
 * exclude lists, and search filters. Most fields are plain references that start as null. The two
 * dates, however, are each paired with a flag that their setter raises, so a consumer can tell
 * "set this date to null" from "leave the date alone". Once raised, a flag never returns to false.
 */
using System;

namespace EvteTo.VumAutomation.Types
{
   public class PatchBaselineUpdateData
   {
      private string _name;
      private string _description;
      private Patch[] _excludePatches;
      private Patch[] _includePatches;
      private Nullable<DateTime> _searchPatchEndDate;
      private string[] _searchPatchProduct;
      private PatchSeverity[] _searchPatchSeverity;
      private Nullable<DateTime> _searchPatchStartDate;
      /// <summary>
      /// Raised by the SearchPatchStartDate setter on any assignment, null included. After
      /// assigning null, SearchPatchStartDate reads null while IsSearchPatchStartDateSet reads
      /// true; a fresh object reads null and false.
      /// </summary>
      private bool _isSearchPatchStartDateSet;
      private bool _isSearchPatchEndDateSet;
      private string[] _searchPatchVendors;
      private UpdateCategory[] _searchPatchCategory;

      public string Name
      {
         get
         {
            return _name;
         }
         set
         {
            _name = value;
         }
      }
      public string Description
      {
         get
         {
            return _description;
         }
         set
         {
            _description = value;
         }
      }
      public Patch[] ExcludePatches
      {
         get
         {
            return _excludePatches;
         }
         set
         {
            _excludePatches = value;
         }
      }
      public Patch[] IncludePatches
      {
         get
         {
            return _includePatches;
         }
         set
         {
            _includePatches = value;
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
            // Set even when value is null, so clearing the end date is recorded as a change.
            _isSearchPatchEndDateSet = true;
         }
      }

      /// <summary>
      /// Read-only. The setter above is the only way to raise it, and no member lowers it again.
      /// </summary>
      public bool IsSearchPatchEndDateSet
      {
         get
         {
            return _isSearchPatchEndDateSet;
         }
      }

      /// <summary>
      /// Unlike the dates, the product, severity, vendor and category arrays have no set flag.
      /// Within this class, a null array here can't be told apart from a field nobody touched.
      /// </summary>
      public string[] SearchPatchProducts
      {
         get
         {
            return _searchPatchProduct;
         }
         set
         {
            _searchPatchProduct = value;
         }
      }
      public PatchSeverity[] SearchPatchSeverities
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
      public Nullable<DateTime> SearchPatchStartDate
      {
         get
         {
            return _searchPatchStartDate;
         }
         set
         {
            _searchPatchStartDate = value;
            _isSearchPatchStartDateSet = true;
         }
      }
      public bool IsSearchPatchStartDateSet
      {
         get
         {
            return _isSearchPatchStartDateSet;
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

      /// <summary>
      /// Stored by reference like the other arrays, so later edits by the caller show through.
      /// </summary>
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
