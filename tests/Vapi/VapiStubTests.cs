// The vAPI runtime (evteto.vapi) and generated stubs (evteto) against the vAPI stand-in: stub calls (sync, async, progress,
// typed errors), conversion, authentication (user/password, session, SAML holder-of-key signing).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Xml;
using evteto.content;
using evteto.vapi.bindings;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.dsig;
using evteto.vapi.dsig.json;
using evteto.vapi.protocol;
using evteto.vapi.security;
using evteto.vapi.std;
using evteto.vapi.std.errors;
using evteto.vapi.util.security;
using StandIn.Servers;
using Xunit;
using Data = evteto.cis.data;
using Legacy = evteto.cis.data.legacy;
using Svc = evteto.cis.data.svc;

namespace EvteTo.VimAutomation.Tests.Vapi
{
   public sealed class VapiStubTests : IDisposable
   {
      private readonly VapiServer _server = new VapiServer(0);
      private readonly IProtocolConnection _connection;

      public VapiStubTests()
      {
         _server.Start();
         _connection = new ProtocolConnectionFactory().GetInsecureConnection(Protocol.Http, _server.Address);
      }

      public void Dispose()
      {
         _connection.Disconnect();
         _server.Dispose();
      }

      /// <summary>
      /// Wraps a security context in a StubConfiguration; a stub takes its credentials only from
      /// this configuration.
      /// </summary>
      private StubConfiguration Config(ExecutionContext.SecurityContext context)
      {
         var config = new StubConfiguration();
         config.SetSecurityContext(context);
         return config;
      }

      private StubConfiguration UserPass(string password = null)
      {
         return Config(new UserPassSecurityContext(_server.User, (password ?? _server.Password).ToCharArray()));
      }

      /// <summary>
      /// The content-library resource every permission call targets; also used by CisClientTests.
      /// </summary>
      internal static DynamicID Library(string id)
      {
         var resource = new DynamicID();
         resource.SetType("com.evteto.content.Library");
         resource.SetId(id);
         return resource;
      }

      /// <summary>
      /// Propagate is always true, so two infos built here differ only in principal, group flag and
      /// role, which the equality checks in the conversion test rely on.
      /// </summary>
      internal static PermissionTypes.Info Permission(string principal, bool group, string role)
      {
         var who = new PrincipalInfo();
         who.SetPrincipal(principal);
         who.SetGroup(group);
         var info = new PermissionTypes.Info();
         info.SetPrincipal(who);
         info.SetRoleId(role);
         info.SetPropagate(true);
         return info;
      }

      [Fact]
      public async Task PermissionStubSetsListsChecksAndRemovesPermissions()
      {
         // The stub is typed through its Permission interface; sync and async calls share one stub
         // and one configuration.
         Permission stub = new PermissionStub(_connection.GetApiProvider(), UserPass());

         stub.Set(Library("lib-2"), Permission("ops", true, "ReadOnly"));
         await stub.SetAsync(Library("lib-2"), Permission("jane", false, "Admin"));
         var listed = await stub.ListAsync(Library("lib-2"));
         // List returns permissions in the order they were set.
         Assert.Equal(new[] { "ops", "jane" }, listed.Select(p => p.GetPrincipal().GetPrincipal()));
         Assert.True(listed[0].GetPrincipal().GetGroup());
         Assert.Equal("Admin", listed[1].GetRoleId());

         // Bob holds no permission of his own; through the group "ops", which holds ReadOnly on
         // lib-2, he has System.Read but not ContentLibrary.Manage.
         Assert.True(stub.HasPrivileges(Library("lib-2"), "bob", new List<string> { "ops" }, new List<string> { "System.Read" }));
         Assert.False(await stub.HasPrivilegesAsync(Library("lib-2"), "bob", new List<string> { "ops" },
            new List<string> { "ContentLibrary.Manage" }));

         var jane = Permission("jane", false, "Admin").GetPrincipal();
         // Remove takes only the principal part of a permission; one of the two remains.
         stub.Remove(Library("lib-2"), jane);
         Assert.Single(stub.List(Library("lib-2")));
      }

      [Fact]
      public async Task ResourceModelStubsQueryTheThreeModelVersionsWithProgress()
      {
         var progress = new List<long>();
         var spec = new Data.ResourceModelTypes.QuerySpec();
         spec.SetResourceModels(new List<string> { "com.evteto.cis.tagging.TagModel" });
         spec.SetProperties(new List<string> { "@modelKey", "name", "weight" });
         var predicate = new Data.ResourceModelTypes.PropertyPredicate();
         predicate.SetProperty("category_id");
         predicate.SetOperator(Data.ResourceModelTypes.PropertyPredicate.ComparisonOperator.EQUAL);
         // Keeps only tags whose category_id equals "cat-env".
         predicate.SetComparableValue(new StringValue("cat-env"));
         var filter = new Data.ResourceModelTypes.Filter();
         filter.SetCriteria(new List<Data.ResourceModelTypes.PropertyPredicate> { predicate });
         spec.SetFilter(filter);
         var result = new Data.ResourceModelStub(_connection.GetApiProvider(), UserPass())
            .Query(spec, p => progress.Add(p.Current), null);
         Assert.Equal(new long[] { 50, 100 }, progress);
         // Property values come back in SetProperties order, so index 0 is @modelKey and index 2
         // is weight; tag-2's weight is therefore 2.0.
         Assert.Equal(new[] { "tag-1", "tag-2" }, result.GetItems().Select(i => ((StringValue)i.GetPropertyValues()[0]).Value));
         Assert.Equal(2.0, ((DoubleValue)result.GetItems()[1].GetPropertyValues()[2]).Value);

         var svcSpec = new Svc.ResourceModelTypes.QuerySpec();
         svcSpec.SetResourceModels(new List<string> { "com.evteto.cis.tagging.CategoryModel" });
         svcSpec.SetProperties(new List<string> { "name" });
         // The svc version, called asynchronously without a filter, returns both category names.
         var svcResult = await new Svc.ResourceModelStub(_connection.GetApiProvider(), UserPass()).QueryAsync(svcSpec);
         Assert.Equal(new[] { "Environment", "Tier" }, svcResult.GetItems().Select(i => ((StringValue)i.GetPropertyValues()[0]).Value));

         var typeFilter = new Legacy.ResourceModelTypes.ResourceFilter();
         typeFilter.SetFilterType(Legacy.ResourceModelTypes.ResourceFilter.FilterType.TYPE);
         typeFilter.SetResourceType("com.evteto.cis.tagging.TagModel");
         var legacySpec = new Legacy.ResourceModelTypes.QuerySpec();
         legacySpec.SetResourceFilter(typeFilter);
         legacySpec.SetComputeTotalItemCount(true);
         // With a limit of 1 but the total requested, the legacy query reports 3 matches while
         // returning only the first item.
         legacySpec.SetLimit(1);
         var legacyResult = new Legacy.ResourceModelStub(_connection.GetApiProvider(), UserPass()).Query(legacySpec);
         Assert.Equal(3, legacyResult.GetTotalItemCount());
         Assert.Equal("tag-1", Assert.Single(legacyResult.GetItems()).GetResourceId().GetId());
      }

      [Fact]
      public void ConvertsBindingObjectsToDataValuesAndBack()
      {
         var info = Permission("ops", true, "ReadOnly");
         // Round trip through the vAPI data model: the converted object compares equal to the
         // original, and the NotEqual check shows the group flag is part of that equality.
         var value = BindingsUtil.ToDataValue(info, PermissionDefinitions.info.Value);
         var back = new evteto.vapi.bindings.convert.TypeConverter()
            .ConvertToCSharp<PermissionTypes.Info>(value, PermissionDefinitions.info.Value);
         Assert.Equal(info, back);
         Assert.NotEqual(Permission("ops", false, "ReadOnly"), back);

         // The dynamic form addresses fields by their wire names such as "role_id"; it keeps the
         // type name, so it converts back to a typed Info that carries the changed role.
         var dynamic = info._ConvertTo<DynamicStructureImpl>();
         Assert.Equal("ReadOnly", dynamic.GetField<string>("role_id"));
         dynamic.SetField("role_id", "Admin");
         Assert.True(dynamic._HasTypeNameOf<PermissionTypes.Info>());
         Assert.Equal("Admin", dynamic._ConvertTo<PermissionTypes.Info>().GetRoleId());
      }

      [Fact]
      public async Task AuthenticatesWithSessionAndSignedSamlToken()
      {
         var provider = _connection.GetApiProvider();
         var login = new ExecutionContext(null, new UserPassSecurityContext(_server.User, _server.Password.ToCharArray()));
         // A raw provider call to the session service with a user/password context; its output is
         // a SecretValue holding the session id.
         var created = await provider.InvokeAsync(VapiServer.SessionService, "create", new StructValue("operation-input"), login, _ => { });
         var sessionId = ((SecretValue)created.Output).Value;
         // A session context with that id is enough for the permission call.
         Assert.NotEmpty(new PermissionStub(provider, Config(new SessionSecurityContext(sessionId))).List(Library("lib-1")));

         // The synchronous call surfaces the refused login as an AggregateException whose inner
         // exception is the typed Unauthenticated error.
         var error = Assert.Throws<AggregateException>(() =>
            new PermissionStub(provider, UserPass("wrong")).List(Library("lib-1")));
         Assert.IsType<Unauthenticated>(error.InnerException);

         using (var key = RSA.Create(2048)) {
            var token = new SamlToken(HolderOfKeyToken());
            // Requests from this stub are signed with the RSA key on behalf of the holder-of-key
            // token.
            var signed = new PermissionStub(provider, Config(new SamlTokenSecurityContext(token, key)));
            Assert.NotEmpty(signed.List(Library("lib-1")));

            // The signature is RS256 over the canonical request text (keys in ordinal order).
            var request = "{\"b\":1,\"a\":{\"a\":true,\"B\":0.5}}";
            var canonical = new JsonCanonicalizer().AsCanonicalString(request);
            // Keys are sorted by ordinal order, so "B" comes before "a" and "a" before "b"; 0.5 is
            // written as 5.0E-1.
            Assert.Equal("{\"a\":{\"B\":5.0E-1,\"a\":true},\"b\":1}", canonical);
            var signature = new JsonSigner(new JsonCanonicalizer()).Sign(request, token, key);
            // The signature verifies against the canonical text, not the original request, using
            // SHA-256 with PKCS#1 padding and the same key.
            Assert.True(key.VerifyData(System.Text.Encoding.UTF8.GetBytes(canonical), Convert.FromBase64String(signature),
               HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
         }
      }

      /// <summary>
      /// A minimal SAML assertion carrying only an ID, an issue instant and a holder-of-key subject
      /// confirmation; it is also used by CisClientTests.
      /// </summary>
      internal static XmlElement HolderOfKeyToken()
      {
         var document = new XmlDocument();
         document.LoadXml("<saml2:Assertion xmlns:saml2=\"urn:oasis:names:tc:SAML:2.0:assertion\" ID=\"_a1\" " +
            "IssueInstant=\"2026-01-01T00:00:00.000Z\"><saml2:Subject><saml2:SubjectConfirmation " +
            "Method=\"urn:oasis:names:tc:SAML:2.0:cm:holder-of-key\"/></saml2:Subject></saml2:Assertion>");
         return document.DocumentElement;
      }
   }
}
