/*
 * Lets a plain name typed for a ViCore parameter travel as a VIServer, VMHost, VirtualSwitch or
 * PhysicalNic object until the cmdlet resolves it; ViCoreComponentImpl.Initialize registers each
 * of these types as the wrapper for its interface. The base class keeps only the given text, and
 * String, Name and ToString all return it unchanged. Every other member of the derived types
 * returns null, false or zero, so the wrapper carries no server data.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// A name typed for a ViCore parameter; the cmdlet resolves it to the objects it names.
   /// </summary>
   public abstract class StringWrapperBase : Sdk.Util10Ps.VersionedObjectImpl, StringWrapper
   {
      private readonly string _string;

      protected StringWrapperBase(string value)
      {
         _string = value;
      }

      public string String
      {
         get { return _string; }
      }

      /// <summary>
      /// The only settable member; it is kept beside the name and is not read by any code in these
      /// wrapper types.
      /// </summary>
      public object ExtendedInfo { get; set; }

      public string Name
      {
         get { return _string; }
      }

      /// <summary>
      /// Id and Uid are null, so code that looks objects up by id finds nothing for a wrapper; the
      /// name is its only handle.
      /// </summary>
      public string Id
      {
         get { return null; }
      }

      public string Uid
      {
         get { return null; }
      }

      public override string ToString()
      {
         return _string;
      }
   }

   public class VIServerStringWrapper : StringWrapperBase, VIServer
   {
      public VIServerStringWrapper(string value)
         : base(value)
      {
      }

      /// <summary>
      /// A wrapper never reports a live connection, so any check of IsConnected treats it as
      /// disconnected; Port and RefCount report zero for the same reason.
      /// </summary>
      public bool IsConnected
      {
         get { return false; }
      }

      public Uri ServiceUri
      {
         get { return null; }
      }

      public string SessionSecret
      {
         get { return null; }
      }

      public string User
      {
         get { return null; }
      }

      public int Port
      {
         get { return 0; }
      }

      public string Version
      {
         get { return null; }
      }

      public string Build
      {
         get { return null; }
      }

      public string ProductLine
      {
         get { return null; }
      }

      public string InstanceUuid
      {
         get { return null; }
      }

      public int RefCount
      {
         get { return 0; }
      }
   }

   public class VMHostStringWrapper : StringWrapperBase, VMHost
   {
      public VMHostStringWrapper(string value)
         : base(value)
      {
      }
   }

   public class VirtualSwitchStringWrapper : StringWrapperBase, VirtualSwitch
   {
      public VirtualSwitchStringWrapper(string value)
         : base(value)
      {
      }

      public string Key
      {
         get { return null; }
      }

      public string VMHostId
      {
         get { return null; }
      }

      /// <summary>
      /// The counts are nullable and return null rather than 0, so a wrapper reads as "not known"
      /// instead of as a switch with zero ports.
      /// </summary>
      public int? NumPorts
      {
         get { return null; }
      }

      public int? NumPortsAvailable
      {
         get { return null; }
      }

      public int? Mtu
      {
         get { return null; }
      }

      public string[] Nic
      {
         get { return null; }
      }
   }

   public class PhysicalNicStringWrapper : StringWrapperBase, PhysicalNic
   {
      public PhysicalNicStringWrapper(string value)
         : base(value)
      {
      }

      public string Mac
      {
         get { return null; }
      }

      public string VMHostId
      {
         get { return null; }
      }
   }
}
