namespace EvteTo.VimAutomation.Sdk.Types.V1
{
   using System;

   /// <summary>
   /// Every object the cmdlets handle. Its Uid is a distinguished name whose first RDN names the
   /// connection (see <see cref="DistinguishedName"/>).
   /// </summary>
   public interface VIObjectCore
   {
      string Uid { get; }
   }

   /// <summary>
   /// An object with an id on its server.
   /// </summary>
   public interface VIObject : VIObjectCore
   {
      string Id { get; }
   }

   /// <summary>
   /// An object with a name.
   /// </summary>
   public interface NamedObject
   {
      string Name { get; }
   }

   /// <summary>
   /// A connection to a server. Its Id is the distinguished name every object of the server starts
   /// with.
   /// </summary>
   public interface VIConnection : VIObject, NamedObject
   {
      bool IsConnected { get; }

      Uri ServiceUri { get; }

      string SessionSecret { get; }

      string User { get; }
   }
}
