/*
 * Represents one appliance upgrade rule whose identity combines vendor id, product id and upgrade
 * action, and grows by the version once that is set. The constructor builds Id and the uid from
 * those parts, and the Version setter then appends the version to both.
 */
using System;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   public class VAUpgradeRuleImpl : VumObjectCoreImpl, VAUpgradeRule
   {
      private string _vendor;
      private string _product;
      private string _version;
      private string _Id;
      private readonly string _vendorID;
      private readonly string _productID;
      private readonly UpgradeAction _action;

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
      public string Product 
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
      public string Version 
      {
         get
         {
            return this._version;
         }
         internal set
         {
            this._version = value;
            // Each assignment appends to the current value instead of replacing an earlier suffix:
            // with Id "v-p-Latest", setting Version to "2.0" gives "v-p-Latest-2.0", and setting
            // it again to "3.0" gives "v-p-Latest-2.0-3.0".
            this._uid = this._uid + "-" + this._version;
            this._Id = this._Id + "-" + this._version;
         }
      }
      public string VendorID 
      {
         get
         {
            return this._vendorID;
         }
      }
      public string ProductID 
      {
         get
         {
            return this._productID;
         }
      }

      public UpgradeAction Action
      {
         get
         {
            return this._action;
         }
      }

      public string Id
      {
         get { return _Id; }
      }

     
      #region Constructor

      internal VAUpgradeRuleImpl(IVumClient client, string vendorUuid, string productRid, UpgradeAction action)
         : base(client.VimClient)
      {

			this._action = action;

			// The action is concatenated by its enum name, so UpgradeAction.Latest contributes
			// "Latest"; _Id must be set here before the next line reads Id for the uid.
			this._Id = vendorUuid + "-" + productRid + "-" + this._action;

			this._uid = DistinguishedName.AppendRdn(client.ConnectionId, DnKeyListVumCore.VA_UPGRADE_RULE, this.Id);
         this._vendorID = vendorUuid;
         this._productID = productRid;
      }
      #endregion
   }
}
