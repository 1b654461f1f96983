/*
 * Holds one upgrade release: its name and id are fixed when it is constructed, while version,
 * product, build, vendor, acceptance level, release date and packages are filled in afterwards
 * through setters visible only inside this assembly. The constructor also builds the object's uid
 * from the client's connection id, the UpgradeRelease key and the release id, so the uid is
 * derived from the same id that Id returns.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Types
{
   public class UpgradeReleaseImpl : VumObjectCoreImpl, UpgradeRelease
   {
      /// <summary>
      /// Readonly, so name and id cannot change after construction, and the uid built from the id
      /// stays consistent with Id.
      /// </summary>
      private readonly string _name;
      private readonly string _id;

      /// <summary>
      /// Left at their defaults until an internal setter assigns them, so ReleaseDate reads null
      /// and AcceptanceLevel reads Certified, the first member, until set.
      /// </summary>
      private string _version;
      private string _product;
      private string _build;
      private string _vendor;
      private AcceptanceLevel _acceptanceLevel;
      private DateTime? _releaseDate;

      private SoftwarePackage[] _softwarePackage;

      public string Name 
      {
         get
         {
            return this._name;
         }
      }

      public string Id 
      {
         get
         {
            return this._id;
         }
      }

      public string Version 
      {
         get
         {
            return this._version;
         }
         internal set
         {
            this._version = value;
         }
      }

      /// <summary>
      /// ESXProduct is stored in the field named _product.
      /// </summary>
      public string ESXProduct
      {
         get
         {
            return this._product;
         }
         internal set
         {
            this._product = value;
         }
      }

      public string Build 
      {
         get
         {
            return this._build;
         }
         internal set
         {
            this._build = value;
         }
      }

      public string Vendor 
      {
         get
         {
            return this._vendor;
         }
         internal set
         {
            this._vendor = value;
         }
      }

      public AcceptanceLevel AcceptanceLevel 
      {
         get
         {
            return this._acceptanceLevel;
         }
         internal set
         {
            this._acceptanceLevel = value;
         }
      }

      public DateTime? ReleaseDate 
      {
         get
         {
            return this._releaseDate;
         }
         internal set
         {
            this._releaseDate = value;
         }
      }

      public SoftwarePackage[] SoftwarePackage 
      {
         get
         {
            return this._softwarePackage;
         }
         internal set
         {
            this._softwarePackage = value;
         }
      }

      #region Constructor

      internal UpgradeReleaseImpl(IVumClient client, String releaseName, String id)
         : base(client.VimClient)
      {
         this._name = releaseName;
         this._id = id;
         // Sets the inherited _uid from the client's connection id, the UPGRADE_RELEASE key and
         // the release id.
         this._uid = DistinguishedName.AppendRdn(client.ConnectionId, DnKeyListVumCore.UPGRADE_RELEASE, id);
      }

      #endregion

   }

}
