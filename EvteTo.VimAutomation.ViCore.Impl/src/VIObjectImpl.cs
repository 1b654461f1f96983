namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// The base of the ViCore objects: an id on the server, a name, and the client it came from.
   /// The Uid is the connection's id with the object's type and id appended.
   /// </summary>
   public abstract class VIObjectImpl : VersionedObjectImpl, VIObjectInterop, NamedObjectInterop
   {
      #region Fields

      private readonly string _id;
      protected string _name;
      private readonly string _uid;
      private readonly VIAutomation _client;

      #endregion

      protected VIObjectImpl(string id, string name, string type, VIAutomation client)
      {
         _id = id;
         _name = name;
         _client = client;
         _uid = DistinguishedName.AppendRdn(client.ConnectionId, type, id);
      }

      public string Id
      {
         get { return _id; }
      }

      public string Name
      {
         get { return _name; }
      }

      public string Uid
      {
         get { return _uid; }
      }

      public VIAutomation Client
      {
         get { return _client; }
      }

      /// <summary>
      /// The client as the implementation's own type.
      /// </summary>
      internal VimClient VimClient
      {
         get { return (VimClient)_client; }
      }

      public override string ToString()
      {
         return _name;
      }
   }

   /// <summary>
   /// Turns the ids of vim objects ("Type-value") into managed object references and back.
   /// </summary>
   internal static class InteropHelper
   {
      public static VimBinding.ManagedObjectReference ConvertToMoRef(string id)
      {
         var separator = id.IndexOf('-');
         return new VimBinding.ManagedObjectReference(id.Substring(0, separator), id.Substring(separator + 1));
      }

      public static string ConvertToStringId(VimBinding.ManagedObjectReference moRef)
      {
         return moRef.Type + "-" + moRef.Value;
      }
   }
}
