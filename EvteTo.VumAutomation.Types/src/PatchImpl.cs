/*
 * Describes one update: vendor id, name, product list, release and last-update dates, severity,
 * category, target type, bundle type, installation impacts and a recalled flag. The constructor
 * takes an integer id and builds the Uid from the connection id, the key "Patch" and that id as
 * text. Every other value is filled in later through internal setters. Baselines, update data and
 * compliance results refer to these objects through Patch arrays.
 */
using System;
using ServiceInterfaces = EvteTo.VumAutomation.Types.ServiceInterfaces;
using DND = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;

namespace EvteTo.VumAutomation.Types
{
   public class PatchImpl : VumObjectCoreImpl, Patch
   {
      private string _idByVendor;
      /// <summary>
      /// Not readonly, unlike BaselineImpl's id, because Id has an internal setter.
      /// </summary>
      private int _id;
      private string _vendor;
      private string _language;
      private string _description;
      /// <summary>
      /// Stored and returned by reference, with no copy, like InstallationImpact.
      /// </summary>
      private SoftwareProduct[] _product;
      /// <summary>
      /// Nullable, so a missing release date stays null rather than DateTime.MinValue; the same
      /// holds for the last update time.
      /// </summary>
      private Nullable<DateTime> _releseDate;
      private PatchSeverity _severity;
      private UpdateCategory _category;
      private PatchTargetType _targetType;
      private string _name;
      private PatchBundleType _bundleType;
      private PatchInstallationImpact[] _installationImpact;
      private Nullable<DateTime> _lastUpdateTime;
      /// <summary>
      /// A plain bool, false until set. PatchBaselineCompliance groups recalled patches separately
      /// in its own arrays.
      /// </summary>
      private bool _isRecalled;

      /// <summary>
      /// A null client fails when reading VimClient; a null VimClient raises ArgumentNullException
      /// in the base constructor.
      /// </summary>
      internal PatchImpl(ServiceInterfaces.IVumClient client, int id)
         : base(client.VimClient)
      {
         _id = id;
         // Computed once. If Id is later reassigned, say from 7 to 8, the Uid still carries "7"
         // while Id reads 8.
         _uid = DND.AppendRdn(client.ConnectionId, "Patch", id.ToString());
      }

      public string IdByVendor
      {
         get
         {
            return _idByVendor;
         }
         internal set
         {
            _idByVendor = value;
         }
      }
      public int Id
      {
         get
         {
            return _id;
         }
         // Changing Id here touches only _id, not the Uid built in the constructor.
         internal set
         {
            _id = value;
         }
      }
      public string Vendor
      {
         get
         {
            return _vendor;
         }
         internal set
         {
            _vendor = value;
         }
      }
      public string Language
      {
         get
         {
            return _language;
         }
         internal set
         {
            _language = value;
         }
      }
      public string Description
      {
         get
         {
            return _description;
         }
         internal set
         {
            _description = value;
         }
      }
      public SoftwareProduct[] Product
      {
         get
         {
            return _product;
         }
         internal set
         {
            _product = value;
         }
      }
      public Nullable<DateTime> ReleaseDate
      {
         get
         {
            return _releseDate;
         }
         internal set
         {
            _releseDate = value;
         }
      }
      public PatchSeverity Severity
      {
         get
         {
            return _severity;
         }
         internal set
         {
            _severity = value;
         }
      }
      public UpdateCategory Category
      {
         get
         {
            return _category;
         }
         internal set
         {
            _category = value;
         }
      }
      public PatchTargetType TargetType
      {
         get
         {
            return _targetType;
         }
         internal set
         {
            _targetType = value;
         }
      }
      public string Name
      {
         get
         {
            return _name;
         }
         internal set
         {
            _name = value;
         }
      }
      public PatchBundleType BundleType
      {
         get
         {
            return _bundleType;
         }
         internal set
         {
            _bundleType = value;
         }
      }

      public PatchInstallationImpact[] InstallationImpact
      {
         get
         {
            return _installationImpact;
         }
         internal set
         {
            _installationImpact = value;
         }
      }

      public Nullable<DateTime> LastUpdateTime
      {
         get
         {
            return _lastUpdateTime;
         }
         internal set
         {
            _lastUpdateTime = value;
         }
      }

      public bool IsRecalled
      {
         get
         {
            return _isRecalled;
         }
         internal set
         {
            _isRecalled = value;
         }
      }
   }
}
