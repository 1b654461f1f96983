/*
 * Describes a software package by name, version, vendor, acceptance level, release date and size.
 * Values are filled in through internal setters after construction.
 */
using System;
using ServiceInterfaces = EvteTo.VumAutomation.Types.ServiceInterfaces;
using DND = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;

namespace EvteTo.VumAutomation.Types
{
   public class SoftwarePackageImpl : VumObjectCoreImpl, SoftwarePackage
   {
      private string _name;
      private string _version;
      private string _vendor;
      private AcceptanceLevel _acceptanceLevel;
      private Nullable<DateTime> _releaseDate;
      /// <summary>
      /// Size is an int, so any value above int.MaxValue can't be held.
      /// </summary>
      private int _size;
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
      public string Version
      {
         get
         {
            return _version;
         }
         internal set
         {
            _version = value;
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
      public AcceptanceLevel AcceptanceLevel
      {
         get
         {
            return _acceptanceLevel;
         }
         internal set
         {
            _acceptanceLevel = value;
         }
      }
      public Nullable<DateTime> ReleaseDate
      {
         get
         {
            return _releaseDate;
         }
         internal set
         {
            _releaseDate = value;
         }
      }
      public int Size
      {
         get
         {
            return _size;
         }
         internal set
         {
            _size = value;
         }
      }

      /// <summary>
      /// The constructor takes only the client; no package id is passed in. A null client fails
      /// when reading VimClient.
      /// </summary>
      internal SoftwarePackageImpl(ServiceInterfaces.IVumClient client) : base (client.VimClient)
      {
         // Each construction gets a fresh Guid.NewGuid(), so two objects built for the same
         // package carry different Uids and can't be matched by Uid.
         _uid = DND.AppendRdn(client.ConnectionId, "SoftwarePackage", Guid.NewGuid().ToString());
      }
   }
}
