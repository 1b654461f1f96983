// The update-manager SOAP proxy (IntegrityApi) through its public calls against the VumServer stand-in.
using System;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using IntegrityApi;
using StandIn.Servers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vum
{
   public sealed class IntegrityServiceTests : IDisposable
   {
      private readonly VumServer _server = new VumServer(0);
      /// <summary>
      /// Built in the constructor and shared by all calls of one test; its CookieContainer carries
      /// the login cookie, so calls after Login run in that session.
      /// </summary>
      private readonly IntegrityService _service;
      /// <summary>
      /// Entry references such as the session manager, baseline manager and property collector,
      /// fetched once per test without logging in.
      /// </summary>
      private readonly VcIntegrityContent _content;

      public IntegrityServiceTests()
      {
         // The stand-in's certificate is made at start; the proxy asks the process-wide callback, as the client sets it.
         ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
         _server.Start();
         // Timeout is in milliseconds, so a call may run up to five minutes before the proxy gives
         // up.
         _service = new IntegrityService { Url = _server.SdkUrl, CookieContainer = new CookieContainer(), Timeout = 300000 };
         // This call works before login, and the content it returns gives every test the
         // references it needs.
         _content = _service.RetrieveVcIntegrityContent(new ManagedObjectReference { type = "VcIntegrity", Value = "Integrity.VcIntegrity" });
      }

      public void Dispose()
      {
         // The proxy is disposed before the server it talks to.
         _service.Dispose();
         _server.Dispose();
      }

      private IntegrityUserSession Login()
      {
         // The user name and key are fixed values; the fault test makes its first call before
         // logging in, and every other call follows Login.
         return _service.VciLogin(_content.sessionManager, "admin", "vc-session-key", "en");
      }

      private BaselineInfo[] ListBaselines()
      {
         // A single-object filter that asks the baseline manager for its baseline property.
         var filter = new PropertyFilterSpec {
            objectSet = new[] { new ObjectSpec { obj = _content.baselineManager } },
            propSet = new[] { new PropertySpec { type = _content.baselineManager.type, pathSet = new[] { "baseline" } } },
         };
         // The first object's first property value is the baseline list; the cast succeeds only if
         // the proxy deserializes it as a typed BaselineInfo array rather than as object[].
         return (BaselineInfo[])_service.RetrieveProperties(_content.propertyCollector, new[] { filter })[0].propSet[0].val;
      }

      [Fact]
      public void Login_KeepsTheSessionForLaterCalls()
      {
         var session = Login();

         Assert.Equal("admin", session.userName);
         // The key from the login is checked while the session is active and again after the
         // logout, which must end the session.
         Assert.True(_service.VciCheckSessionActive(_content.sessionManager, session.key));
         _service.VciLogout(_content.sessionManager);
         Assert.False(_service.VciCheckSessionActive(_content.sessionManager, session.key));
      }

      [Fact]
      public void Baselines_ComeAsTypedArrayWithTheirKinds()
      {
         Login();

         var baselines = ListBaselines();

         // The subclass and spec checks show that the array keeps each baseline's derived type: a
         // built-in update baseline with a query, and an upgrade baseline targeting VMs.
         Assert.Contains(baselines, b => b is UpdateBaselineInfo && b.builtin && b.spec is UpdateBaselineSpec s && s.updates.query != null);
         Assert.Contains(baselines, b => b is UpgradeBaselineInfo && b.spec.attribute.targetType == "VM");
         var critical = baselines.Single(b => b.spec.name.StartsWith("Critical"));
         // The patches behind the Critical baseline are looked up by its key and then fetched, and
         // each one must have severity Critical.
         var patches = _service.QueryUpdates(_content.baselineManager, new[] { critical.key }).Single().updateId;
         Assert.All(_service.GetSoftwareUpdate(_content.updateManager, patches), p => Assert.Equal("Critical", p.info.severity));
      }

      [Fact]
      public void CreatedStaticPatchBaseline_IsListedWithItsPatch()
      {
         Login();
         var spec = new UpdateBaselineSpec {
            name = "Web hosts", description = "Patches of the web hosts",
            attribute = new BaselineAttribute { type = "Patch", targetType = "HOST", extraAttribute = new string[0] },
            updates = new BaselineSoftwareUpdates { updateId = new[] { 1002 } },
         };

         // The new baseline's key is returned and is used to find it in the list.
         int id = _service.CreateBaseline(_content.baselineManager, spec);

         var created = Assert.IsType<UpdateBaselineInfo>(ListBaselines().Single(b => b.key == id));
         // With a fixed list of update ids, the created baseline reports Static content and is not
         // built in.
         Assert.Equal("Static", created.contentType);
         Assert.False(created.builtin);
         Assert.Equal(new[] { 1002 }, _service.QueryUpdates(_content.baselineManager, new[] { id }).Single().updateId);
         // An unknown key gives an empty result here, while deleting that same key raises
         // NotFoundFault in the fault test.
         Assert.Empty(_service.GetBaselineInfo(_content.baselineManager, new[] { 999 }));
      }

      [Fact]
      public void Options_KeepTheirValueTypes()
      {
         Login();

         // The first key ends with a dot and selects options under that prefix, such as
         // registry.servicePorts.SoapPort.
         var options = _service.QueryIntegrityOptions(_content.optionManager, new[] { "registry.servicePorts.", "option.enableSmartReboot" });

         // The values keep their own types, int and bool, rather than coming back as strings.
         Assert.IsType<int>(options.Single(o => o.key == "registry.servicePorts.SoapPort").value);
         Assert.IsType<bool>(options.Single(o => o.key == "option.enableSmartReboot").value);
      }

      [Fact]
      public void Faults_ComeAsSoapExceptionWithTheirDetail()
      {
         // No Login has run yet, so this call fails as unauthenticated.
         var unauthenticated = Assert.Throws<SoapException>(() => _service.GetBaselineInfo(_content.baselineManager, new[] { 1 }));
         // The fault's name is read from the first element of the SOAP detail.
         Assert.Equal("NotAuthenticatedFault", unauthenticated.Detail.FirstChild.LocalName);

         Login();
         // Baseline key 1 is system defined and cannot be deleted, and key 999 does not exist.
         var systemDefined = Assert.Throws<SoapException>(() => _service.DeleteBaseline(_content.baselineManager, 1));
         Assert.Equal("InvalidOperationFault", systemDefined.Detail.FirstChild.LocalName);
         var unknown = Assert.Throws<SoapException>(() => _service.DeleteBaseline(_content.baselineManager, 999));
         Assert.Equal("NotFoundFault", unknown.Detail.FirstChild.LocalName);
      }
   }
}
