/*
 * Extends the entity, baseline and status triple with nineteen Patch arrays that sort a baseline's
 * patches by how each relates to the entity: compliant, staged, conflicting, recalled and so on.
 * All the arrays start as null and have internal setters, so code inside the assembly fills them
 * after construction, and a null array is a different state from an empty one. Nothing here keeps
 * the buckets disjoint or checks them against the inherited Status. Each array is stored and
 * returned as the same reference.
 */
namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Compliance object associating a Baseline with
   /// an incoming Entity.
   /// </summary>
   public class PatchBaselineCompliance : BaselineCompliance
   {
      /// <summary>
      /// Getters hand out the stored array itself, not a copy. A caller who writes into an element
      /// changes what every later reader of this object sees.
      /// </summary>
      private Patch[] _compliantPatches;
      /// <summary>
      /// Not-compliant, unknown and not-applicable sit beside CompliantPatches as separate arrays.
      /// The class doesn't derive one from another or check that their counts add up to anything.
      /// </summary>
      private Patch[] _notCompliantPatches;
      private Patch[] _unknownPatches;
      private Patch[] _notApplicablePatches;
      /// <summary>
      /// Staged, conflict and obsoleted-by-host patches are further buckets with no link to the
      /// four above. A patch may appear in more than one array if the filling code puts it there.
      /// </summary>
      private Patch[] _stagedPatches;
      private Patch[] _conflictPatches;
      private Patch[] _obsoletedByHostPatches;
      /// <summary>
      /// Missing-package, incompatible-hardware, not-installable, new-module, unsupported-upgrade
      /// and conflicting-new-module buckets follow the same rule: stored as given, with no
      /// cross-checks.
      /// </summary>
      private Patch[] _missingPackagePatches;
      private Patch[] _incompatibleHardwarePatches;
      private Patch[] _notInstallablePatches;
      private Patch[] _newModulePatches;
      private Patch[] _unsupportedUpgradePatches;
      private Patch[] _conflictingNewModulePatches;
      /// <summary>
      /// The six arrays from here on split recalled patches by install and prerequisite state. They
      /// sit alongside the earlier buckets, and this class doesn't remove a recalled patch from,
      /// say, NotCompliantPatches.
      /// </summary>
      private Patch[] _installedRecalledPatches;
      private  Patch[] _notApplicableRecalledPatches; 
      private  Patch[] _installedPrerequisiteRecalledPatches;
      private  Patch[] _notInstalledPrerequisiteRecalledPatches;
      private  Patch[] _notInstalledRecalledPatches;
      private  Patch[] _newModuleRecalledPatches;
      /// <summary>
      /// Each of the nineteen properties below pairs one field with a public getter and an internal
      /// setter. None computes anything or falls back to another bucket, so an unfilled field reads
      /// as null.
      /// </summary>
      public Patch[] CompliantPatches
      {
         get
         {
            return _compliantPatches;
         }

         // Internal setter: callers outside the assembly can read the buckets but can't replace
         // them. They can still change elements of an array they have read.
         internal set
         {
            _compliantPatches = value;
         }
      }
      public Patch[] NotCompliantPatches
      {
         get
         {
            return _notCompliantPatches;
         }

         internal set
         {
            _notCompliantPatches = value;
         }
      }
      public Patch[] UnknownPatches
      {
         get
         {
            return _unknownPatches;
         }

         internal set
         {
            _unknownPatches = value;
         }
      }
      public Patch[] NotApplicablePatches
      {
         get
         {
            return _notApplicablePatches;
         }

         internal set
         {
            _notApplicablePatches = value;
         }
      }
      public Patch[] StagedPatches
      {
         get
         {
            return _stagedPatches;
         }

         internal set
         {
            _stagedPatches = value;
         }
      }
      public Patch[] ConflictPatches
      {
         get
         {
            return _conflictPatches;
         }

         internal set
         {
            _conflictPatches = value;
         }
      }
      public Patch[] ObsoletedByHostPatches
      {
         get
         {
            return _obsoletedByHostPatches;
         }

         internal set
         {
            _obsoletedByHostPatches = value;
         }
      }
      public Patch[] MissingPackagePatches
      {
         get
         {
            return _missingPackagePatches;
         }

         internal set
         {
            _missingPackagePatches = value;
         }
      }
      public Patch[] IncompatibleHardwarePatches
      {
         get
         {
            return _incompatibleHardwarePatches;
         }

         internal set
         {
            _incompatibleHardwarePatches = value;
         }
      }
      public Patch[] NotInstallablePatches
      {
         get
         {
            return _notInstallablePatches;
         }

         internal set
         {
            _notInstallablePatches = value;
         }
      }
      public Patch[] NewModulePatches
      {
         get
         {
            return _newModulePatches;
         }

         internal set
         {
            _newModulePatches = value;
         }
      }
      public Patch[] UnsupportedUpgradePatches
      {
         get
         {
            return _unsupportedUpgradePatches;
         }

         internal set
         {
            _unsupportedUpgradePatches = value;
         }
      }
      public Patch[] ConflictingNewModulePatches
      {
         get
         {
            return _conflictingNewModulePatches;
         }

         internal set
         {
            _conflictingNewModulePatches = value;
         }
      }
      /// <summary>
      /// The recalled properties follow the same pattern. Whether a patch counts as recalled is
      /// decided by whatever fills them, not by reading Patch.IsRecalled here.
      /// </summary>
      public Patch[] InstalledRecalledPatches
      {
         get
         {
            return _installedRecalledPatches;
         }

         internal set
         {
            _installedRecalledPatches = value;
         }
      }
      public Patch[] NotApplicableRecalledPatches
      {
         get
         {
            return _notApplicableRecalledPatches;
         }

         internal set
         {
            _notApplicableRecalledPatches = value;
         }
      }
      public Patch[] InstalledPrerequisiteRecalledPatches
      {
         get
         {
            return _installedPrerequisiteRecalledPatches;
         }

         internal set
         {
            _installedPrerequisiteRecalledPatches = value;
         }
      }
      public Patch[] NotInstalledPrerequisiteRecalledPatches
      {
         get
         {
            return _notInstalledPrerequisiteRecalledPatches;
         }

         internal set
         {
            _notInstalledPrerequisiteRecalledPatches = value;
         }
      }
      public Patch[] NotInstalledRecalledPatches
      {
         get
         {
            return _notInstalledRecalledPatches;
         }

         internal set
         {
            _notInstalledRecalledPatches = value;
         }
      }
      public Patch[] NewModuleRecalledPatches
      {
         get
         {
            return _newModuleRecalledPatches;
         }

         internal set
         {
            _newModuleRecalledPatches = value;
         }
      }
   }
}
