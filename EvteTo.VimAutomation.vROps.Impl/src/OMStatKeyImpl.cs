/*
 * Describes one stat key of a resource kind, built either from a server attribute object or from a
 * bare key string. Both constructors form the identity the same way: they append the AdapterKind,
 * ResourceKind and OMStatKey RDNs to the connection id, in that order, so equal inputs give equal
 * ids.
 */
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using iO = EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal class OMStatKeyImpl : OMObjectCoreImpl, OMStatKeyInterop
   {
      public OMStatKeyImpl(string connectionId, string adapterKind, string resourceKind, EvteTo.VimAutomation.VROps.Views.ResourceTypeAttribute apiObject)

         : base(DistinguishedName.AppendRdn(DistinguishedName.AppendRdn(DistinguishedName.AppendRdn(connectionId, "AdapterKind", adapterKind), "ResourceKind", resourceKind), "OMStatKey", apiObject.Key), connectionId)
      {
         // The attribute object is kept as it is, and Name, Unit and Description are copied from
         // it.
         this.ExtensionData = apiObject;
         this.Name = apiObject.Key;
         this.ResourceKind = resourceKind;
         this.AdapterKind = adapterKind;
         this.Unit = apiObject.Unit;
         this.Description = apiObject.Description;
      }

      /// <summary>
      /// Key-only form. Unit, Description and ExtensionData are never assigned here, so they stay
      /// null.
      /// </summary>
      public OMStatKeyImpl(string connectionId, string adapterKind, string resourceKind, string key)
         : base(DistinguishedName.AppendRdn(DistinguishedName.AppendRdn(DistinguishedName.AppendRdn(connectionId, "AdapterKind", adapterKind), "ResourceKind", resourceKind), "OMStatKey", key), connectionId)
      {
         this.Name = key;
         this.ResourceKind = resourceKind;
         this.AdapterKind = adapterKind;
      }

      public new object ExtensionData { get; private set; }

      public new string Name { get; private set; }

      public string Unit { get; private set; }

      public string Description { get; private set; }

      public string ResourceKind { get; private set; }

      public string AdapterKind { get; private set; }
   }
}
