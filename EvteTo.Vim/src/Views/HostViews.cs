namespace EvteTo.Vim
{
   /// <summary>
   /// A host.
   /// </summary>
   public class HostSystem : ViewBase
   {
      public HostSystem(VimClient client, ManagedObjectReference moRef)
         : base(client, moRef)
      {
      }

      public string Name { get; set; }

      public ManagedObjectReference Parent { get; set; }

      public HostConfigManager ConfigManager { get; set; }

      public HostConfigInfo Config { get; set; }

      public ManagedObjectReference[] Datastore { get; set; }

      public ManagedObjectReference[] Network { get; set; }
   }

   /// <summary>
   /// A host's network system: its network configuration and the calls that change it.
   /// </summary>
   public class HostNetworkSystem : ViewBase
   {
      public HostNetworkSystem(VimClient client, ManagedObjectReference moRef)
         : base(client, moRef)
      {
      }

      public HostNetworkInfo NetworkInfo { get; set; }

      /// <summary>Adds a standard virtual switch; an existing name throws a VimException with AlreadyExists.</summary>
      public void AddVirtualSwitch(string vswitchName, HostVirtualSwitchSpec spec)
      {
         Service.AddVirtualSwitch(MoRef, vswitchName, spec);
      }

      /// <summary>Adds a port group to the switch named in the spec.</summary>
      public void AddPortGroup(HostPortGroupSpec portgrp)
      {
         Service.AddPortGroup(MoRef, portgrp);
      }
   }

   /// <summary>
   /// A host's datastore system: its datastores and the calls that make new ones.
   /// </summary>
   public class HostDatastoreSystem : ViewBase
   {
      public HostDatastoreSystem(VimClient client, ManagedObjectReference moRef)
         : base(client, moRef)
      {
      }

      public ManagedObjectReference[] Datastore { get; set; }

      public ManagedObjectReference CreateNasDatastore(HostNasVolumeSpec spec)
      {
         return Service.CreateNasDatastore(MoRef, spec);
      }

      /// <summary>The ways to make a VMFS datastore of the major version on the disk.</summary>
      public VmfsDatastoreOption[] QueryVmfsDatastoreCreateOptions(string devicePath, int vmfsMajorVersion)
      {
         return Service.QueryVmfsDatastoreCreateOptions(MoRef, devicePath, vmfsMajorVersion);
      }

      public ManagedObjectReference CreateVmfsDatastore(VmfsDatastoreCreateSpec spec)
      {
         return Service.CreateVmfsDatastore(MoRef, spec);
      }
   }

   /// <summary>
   /// A datastore.
   /// </summary>
   public class Datastore : ViewBase
   {
      public Datastore(VimClient client, ManagedObjectReference moRef)
         : base(client, moRef)
      {
      }

      public string Name { get; set; }

      public DatastoreSummary Summary { get; set; }

      public DatastoreInfo Info { get; set; }

      public DatastoreHostMount[] Host { get; set; }
   }
}
