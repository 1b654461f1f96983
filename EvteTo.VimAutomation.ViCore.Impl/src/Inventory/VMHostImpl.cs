/*
 * Wraps a host's id, name and API version, fixed when it is constructed.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

   /// <summary>
   /// A host ("HostSystem-host-12").
   /// </summary>
   public class VMHostImpl : VIObjectImpl, VMHostInterop
   {
      private readonly string _apiVersion;

      public VMHostImpl(string id, string name, string apiVersion, VIAutomation client)
         : base(id, name, "VMHost", client)
      {
         _apiVersion = apiVersion;
      }

      /// <summary>
      /// The value given to the constructor, returned as is and possibly null.
      /// </summary>
      public string ApiVersion
      {
         get { return _apiVersion; }
      }
   }
}
