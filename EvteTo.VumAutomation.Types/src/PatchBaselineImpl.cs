using System;
using ServiceInterfaces = EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Types
{
   using DND = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;

   /// <summary>
   /// Holds all relevant data for a comparison between entity and
   /// a collection of <typeref name="Patch"/> objects.
   /// </summary>
   public class PatchBaselineImpl : BaselineImpl, PatchBaseline
   {
      /// <summary>
      /// Patch arrays start null; the search fields below are never null because the spec is
      /// created with the object.
      /// </summary>
      private Patch[] _currentPatches;
      private Patch[] _inclPatches;
      private Patch[] _exclPatches;
      private bool _isExtension;
      /// <summary>
      /// Readonly and created here, so the search properties never hit a null spec; their values
      /// start null inside it.
      /// </summary>
      private readonly PatchSearchSpec _updatesSearchSpec = new PatchSearchSpec();
      
      /// <summary>
      /// Fixes the kind key as "PatchBaseline", so these uids differ from host upgrade baseline
      /// uids even when the ids match.
      /// </summary>
      internal PatchBaselineImpl(ServiceInterfaces.IVumClient client, int id, bool isSystemDefined) : base(client, id, "PatchBaseline", isSystemDefined)
      {

      }

      /// <summary>
      /// Gets or sets the Current Patches.
      /// </summary>
      public Patch[] CurrentPatches
      {
         get
         {
            return _currentPatches;
         }
         internal set
         {
            _currentPatches = value;
         }
      }
      /// <summary>
      /// Gets or sets the included patches.
      /// </summary>
      public Patch[] InclPatches
      {
         get
         {
            return _inclPatches;
         }
         internal set
         {
            _inclPatches = value;
         }
      }
      /// <summary>
      /// Gets or sets the excluded patches. 
      /// </summary>
      public Patch[] ExclPatches
      {
         get 
         {
            return _exclPatches;
         }
         internal set
         {
            _exclPatches = value;
         }
      }

      #region UpdatesSearchSpec;
      /// <summary>
      /// Gets or sets the phrase to use when searching for patch contents.
      /// </summary>
      public string SearchPatchPhrase
      {
         // The search properties hold no data of their own and pass straight through to the shared
         // spec.
         get
         {
            return _updatesSearchSpec.SearchPatchPhrase;
         }
         internal set
         {
            _updatesSearchSpec.SearchPatchPhrase = value;
         }
      }
      /// <summary>
      /// Gets or sets the start date to use when searching for patch release dates.
      /// </summary>
      public Nullable<DateTime> SearchPatchStartDate
      {
         get
         {
            return _updatesSearchSpec.SearchPatchStartDate;
         }
         internal set
         {
            _updatesSearchSpec.SearchPatchStartDate = value;
         }
      }
      /// <summary>
      /// Gets or sets the end date to use when searching for patch release dates.
      /// </summary>
      public Nullable<DateTime> SearchPatchEndDate
      {
         get
         {
            return _updatesSearchSpec.SearchPatchEndDate;
         }
         internal set
         {
            _updatesSearchSpec.SearchPatchEndDate = value;
         }
      }
      /// <summary>
      /// Gets or sets the list of Patch vendors to use when searching for matching Patches.
      /// </summary>
      public string[] SearchPatchVendor
      {
         // Singular property name over the plural spec field; both hold the same array reference.
         get
         {
            return _updatesSearchSpec.SearchPatchVendors;
         }
         internal set
         {
            _updatesSearchSpec.SearchPatchVendors = value;
         }
      }
      /// <summary>
      /// Gets or sets the list of products to use when searching for matching Patches.
      /// </summary>
      public string[] SearchPatchProduct
      {
         get
         {
            return _updatesSearchSpec.SearchPatchProducts;
         }
         internal set
         {
            _updatesSearchSpec.SearchPatchProducts = value;
         }
      }
      /// <summary>
      /// Gets or sets a value indicating the list of severities to use 
      /// when searching for matching Patches, empty if none or Critical, Moderate, 
      /// Important or Low.
      /// </summary>
      public PatchSeverity[] SearchPatchSeverity
      {
         get
         {
            return _updatesSearchSpec.SearchPatchSeverity;
         }
         internal set
         {
            _updatesSearchSpec.SearchPatchSeverity = value;
         }
      }
      /// <summary>
      /// Gets or sets the list of categories to use when searching for matching Patches
      /// </summary>
      public UpdateCategory[] SearchPatchCategory
      {
         get
         {
            return _updatesSearchSpec.SearchPatchCategory;
         }
         internal set
         {
            _updatesSearchSpec.SearchPatchCategory = value;
         }
      }
      #endregion

      public bool IsExtension
      {
         get
         {
            return _isExtension;
         }
         internal set
         {
            _isExtension = value;
         }
      }
   }
}
