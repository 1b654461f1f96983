/*
 * Each test gets a fresh VimServer, because xUnit builds a new class instance per test: it is
 * started in the constructor and disposed in Dispose. A test logs in with a VimClientImpl and
 * passes the client's session secret to LicenseDataManagerImpl.GetInstance. It then updates,
 * applies and queries license data by ManagedObjectReference. The checks cover the entity's own
 * keys, keys inherited from a parent, and faults the server returns.
 */
namespace EvteTo.VimAutomation.Tests.License
{
   using System;
   using EvteTo.Vim;
   using EvteTo.VimAutomation.License.Impl;
   using EvteTo.VimAutomation.License.Types;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// The license data manager (License.Impl) through its public calls against the vim stand-in's internal
   /// license operations, on a session logged in with the vim binding.
   /// </summary>
   public class LicenseDataManagerTests : IDisposable
   {
      /// <summary>
      /// The datacenter-2 keys in the inheritance test reach this host, so the server's inventory
      /// places host-10 under datacenter-2.
      /// </summary>
      private static readonly ManagedObjectReference Host = new ManagedObjectReference("HostSystem", "host-10");
      private static readonly ManagedObjectReference Datacenter = new ManagedObjectReference("Datacenter", "datacenter-2");

      private readonly VimServer _server = new VimServer(0);

      public LicenseDataManagerTests()
      {
         _server.Start();
      }

      public void Dispose()
      {
         _server.Dispose();
      }

      /// <summary>
      /// The manager is built from the SDK url, a session secret and a connection name of the form
      /// "/VIServer=administrator@host:port/". An unknown secret makes GetInstance itself throw
      /// VimException with NotAuthenticated, so a manager is only had with a live session.
      /// </summary>
      private LicenseDataManagerImpl GetManager(string sessionSecret)
      {
         return LicenseDataManagerImpl.GetInstance(
            new VimConnectivityService(_server.SdkUrl, sessionSecret, "/VIServer=administrator@" + _server.HostAndPort + "/"));
      }

      /// <summary>
      /// Logs in with the server's own user name and password. Only the session secret carries over
      /// to the manager; the client object is not used again.
      /// </summary>
      private LicenseDataManagerImpl Login()
      {
         var client = new VimClientImpl();
         client.Connect(_server.SdkUrl);
         client.Login(VimServer.UserName, VimServer.Password);
         return GetManager(client.SessionSecret);
      }

      /// <summary>
      /// Builds data with exactly one key entry. Its ToString, as the tests assert it, reads
      /// "(typeId: key)", e.g. "(esx.cpuPackage: DC-KEY)".
      /// </summary>
      private static LicenseData Keys(string typeId, string key)
      {
         return new LicenseData { LicenseKeys = new[] { new LicenseKeyEntry { TypeId = typeId, LicenseKey = key } } };
      }

      [Fact]
      public void UpdateThenQuery_TheEntityHasItsKeys()
      {
         var manager = Login();
         // On a fresh server both queries return null, not an empty result.
         Assert.Null(manager.QueryAssociatedLicenseData(Host));
         Assert.Null(manager.QueryEntityLicenseData());

         manager.UpdateAssociatedLicenseData(Host, Keys("esx.cpuPackage", "AAAAA-11111"));
         manager.ApplyAssociatedLicenseData(Host);

         // A typeId of esx.cpuPackage with key AAAAA-11111 reads back as "(esx.cpuPackage:
         // AAAAA-11111)".
         Assert.Equal("(esx.cpuPackage: AAAAA-11111)", manager.QueryAssociatedLicenseData(Host).ToString());
         // Without an argument the query lists each entity that has its own data; after one update
         // that is exactly one entry, for Host.
         var all = Assert.Single(manager.QueryEntityLicenseData());
         Assert.Equal(Host, all.Entity);
         Assert.Equal("(esx.cpuPackage: AAAAA-11111)", all.LicenseData.ToString());
      }

      [Fact]
      public void EffectiveData_InheritsFromTheNearestParentUntilTheEntityHasItsOwn()
      {
         var manager = Login();
         // Only the datacenter gets keys, so the host has none of its own.
         manager.UpdateAssociatedLicenseData(Datacenter, Keys("esx.cpuPackage", "DC-KEY"));

         // host -> compute resource -> host folder -> datacenter
         Assert.Null(manager.QueryAssociatedLicenseData(Host));
         // The effective query walks up from the host; the first ancestor with keys is the
         // datacenter, giving DC-KEY.
         Assert.Equal("(esx.cpuPackage: DC-KEY)", manager.QueryEffectiveLicenseData(Host).ToString());

         manager.UpdateAssociatedLicenseData(Host, Keys("esx.cpuPackage", "HOST-KEY"));
         // Once the host has its own keys, they win over the inherited ones.
         Assert.Equal("(esx.cpuPackage: HOST-KEY)", manager.QueryEffectiveLicenseData(Host).ToString());

         // Null data clears the entity's own keys, so it inherits again.
         manager.UpdateAssociatedLicenseData(Host, null);
         Assert.Equal("(esx.cpuPackage: DC-KEY)", manager.QueryEffectiveLicenseData(Host).ToString());
      }

      [Fact]
      public void ServerFault_ComesBackAsVimExceptionWithTheMethodFault()
      {
         var manager = Login();
         var unknown = new ManagedObjectReference("HostSystem", "host-999");
         // An id the server does not know comes back as a VimException whose MethodFault is the
         // server's ManagedObjectNotFound, carrying the asked id. The message mentions "deleted".
         var ex = Assert.Throws<VimException>(() => manager.QueryEffectiveLicenseData(unknown));
         var fault = Assert.IsType<ManagedObjectNotFound>(ex.MethodFault);
         Assert.Equal("host-999", fault.Obj.Value);
         Assert.Contains("deleted", ex.Message);

         // Without a valid session the manager itself cannot be had.
         ex = Assert.Throws<VimException>(() => GetManager("no-such-session"));
         Assert.IsType<NotAuthenticated>(ex.MethodFault);
      }
   }
}
