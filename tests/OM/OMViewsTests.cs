// The views client (VROps.Views) through ServerApi against the OM stand-in, over the Spring.Rest replacement.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvteTo.VimAutomation.VROps.Views;
using Microsoft.AspNetCore.Http;
using Spring.Rest.Client;
using StandIn.Servers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.OM
{
   public sealed class OMViewsTests : IDisposable
   {
      /// <summary>
      /// Port 0 lets the server take any free port, so tests need no fixed port.
      /// </summary>
      private readonly OMServer _server = new OMServer(0);

      public OMViewsTests()
      {
         // Started per test and disposed in Dispose, so every test talks to a fresh server.
         _server.Start();
      }

      public void Dispose()
      {
         _server.Dispose();
      }

      /// <summary>A client that trusts only the stand-in's certificate.</summary>
      private OMClient NewClient()
      {
         // The callback accepts a certificate only when its hash equals the test server's; the
         // base address gets "om/" appended.
         return new OMClient(_server.Address + "om/", (sender, certificate, chain, errors) =>
            certificate.GetCertHashString() == _server.Certificate.GetCertHashString());
      }

      [Fact]
      public void AcquiresTokenAndListsResourcesByKindAcrossPages()
      {
         var client = NewClient();
         // Logging in with user and password returns the token used by the later calls.
         var token = client.Connect(OMServer.AdminUser, OMServer.AdminPassword, null);
         Assert.False(string.IsNullOrEmpty(token.Token));

         var names = new List<string>();
         var pages = 0;
         // Pages are read until Resource comes back null; with page size 3 and four machines,
         // pages 0 and 1 hold 3 and 1 entries and page 2 ends the loop, giving 2 pages.
         for (var page = 0; ; page++) {
            var resources = client.ServerApi.GetResources(resourceKind: new[] { "VirtualMachine" }, page: page, pageSize: 3).Resource;
            if (resources == null) {
               break;
            }
            pages++;
            names.AddRange(resources.Select(r => r.ResourceKey.Name));
         }

         Assert.Equal(2, pages);
         Assert.Equal(new[] { "vm-1", "vm-2", "vm-3", "vm-orphan" }, names);
      }

      [Fact]
      public void ReadsStatsOfResource()
      {
         var client = NewClient();
         client.Connect(OMServer.AdminUser, OMServer.AdminPassword, null);

         // The values and timestamps come back as space-separated strings, so the stat's three
         // values match three timestamps.
         var stats = client.ServerApi.GetStatsOfResources(
            begin: OMServer.FirstSampleTime + 300000, resourceId: new[] { "r-vm1" }, statKey: new[] { "cpu|usage_average" });

         var stat = Assert.Single(Assert.Single(stats.Statsofresource).Statlist);
         Assert.Equal("cpu|usage_average", stat.StatKey.Key);
         Assert.Equal("11.5 12.5 13.5", stat.Data);
         Assert.Equal(3, stat.Timestamps.Split(' ').Length);
      }

      /// <summary>
      /// Each row holds a display name used only by the theory, an action run on a new client, and
      /// a fragment the error message must contain.
      /// </summary>
      public static IEnumerable<object[]> FailingCalls => new[] {
         new object[] { "bad token", (Action<OMClient>) (c => { c.Connect("not-a-token"); c.ServerApi.GetAdapterTypes(); }), "session token" },
         new object[] { "released token", (Action<OMClient>) (c => { c.Connect(OMServer.AdminUser, OMServer.AdminPassword, null); c.Disconnect(); c.ServerApi.GetAdapterTypes(); }), "session token" },
         new object[] { "wrong password", (Action<OMClient>) (c => c.Connect(OMServer.AdminUser, "wrong", null)), "password" },
         // The id is escaped into one path segment, "/" and ":" included.
         new object[] { "unknown user id", (Action<OMClient>) (c => { c.Connect(OMServer.AdminUser, OMServer.AdminPassword, null); c.ServerApi.GetUser("no/such:user"); }), "'no/such:user'" },
         new object[] { "unknown alert id", (Action<OMClient>) (c => { c.Connect(OMServer.AdminUser, OMServer.AdminPassword, null); c.ServerApi.GetAlert("a-404"); }), "'a-404'" },
      };

      [Theory]
      [MemberData(nameof(FailingCalls))]
      public void ServerErrorsBecomeViewExceptions(string name, Action<OMClient> call, string messagePart)
      {
         // Every case must surface as ViewException with the server's error attached.
         var error = Assert.Throws<ViewException>(() => call(NewClient()));

         Assert.NotNull(error.ServerError);
         Assert.Contains(messagePart, error.Message);
      }

      [Fact]
      public async Task BodylessExchangesTurnServerErrorsIntoViewExceptions()
      {
         // This server answers every request with status 500 and no body, so any call against it
         // fails.
         using var server = new ServerErrorServer();
         server.Start();
         var client = new OMClient(server.Address + "om/", null);

         // Both the blocking and the async body-less calls must turn the HTTP failure into
         // ViewException.
         Assert.Throws<ViewException>(() => client.ServerApi.ReleaseToken());
         await Assert.ThrowsAsync<ViewException>(() => client.ServerApi.ReleaseTokenAsync());
      }

      [Fact]
      public void MapQueryArgumentsAloneGoIntoTheUrl()
      {
         using var server = new ServerErrorServer();
         server.Start();
         // The view is built directly over a RestTemplate and a schema object, without the client.
         var kind = new ResourceKind(new RestTemplate(server.Address), new VROps.Schema.resourceKind { adapterKind = "VMWARE", key = "VirtualMachine" });

         // The call fails on the 500 reply, but the server has already recorded the query.
         Assert.Throws<ViewException>(() => kind.GetResourcesWithAdapterAndResourceKind(new Dictionary<string, string> { { "VMEntityName", "vm-1" } }));

         // Only a map argument was given, so the query holds just the bracketed key and its value
         // once the placeholders are filled in.
         Assert.Equal("?identifiers[VMEntityName]=vm-1", server.LastQuery);
      }

      [Fact]
      public void RefusedConnectionBecomesViewException()
      {
         // The port is kept before the server is disposed, so the client targets a port nobody
         // listens on.
         var port = _server.Port;
         _server.Dispose();

         var error = Assert.Throws<ViewException>(() =>
            new OMClient($"https://127.0.0.1:{port}/om/", null).Connect(OMServer.AdminUser, OMServer.AdminPassword, null));

         // No reply arrived, so ServerError stays null and the message names the address instead.
         Assert.Null(error.ServerError);
         Assert.Contains("127.0.0.1:" + port, error.Message);
      }

      /// <summary>Answers every request with a server error and no body, and keeps the last request's query.</summary>
      private sealed class ServerErrorServer : StandInServer
      {
         public ServerErrorServer() : base(0, false) { }

         public override string Name => "server error";

         public string LastQuery { get; private set; }

         protected override Task HandleAsync(HttpContext context)
         {
            // Unescaped so the bracketed query can be compared as plain text.
            LastQuery = Uri.UnescapeDataString(context.Request.QueryString.Value ?? string.Empty);
            context.Response.StatusCode = 500;
            return Task.CompletedTask;
         }
      }
   }
}
