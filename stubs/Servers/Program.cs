// Starts every stand-in server on loopback and prints their addresses (shared/DESIGN.md, "The start").
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace StandIn.Servers
{
   public static class Program
   {
      /// <summary>All stand-ins, on the given ports (0: any free port).</summary>
      public static List<StandInServer> CreateAll(bool anyPort)
      {
         int Port(int fixedPort) => anyPort ? 0 : fixedPort;
         return new List<StandInServer> {
            // one line per stand-in server
            new OMServer(Port(8443)),
            new VumServer(Port(8484)),
            new HorizonViewServer(Port(8406)),
            new VimServer(Port(8402)),
            new VapiServer(Port(8408)),
            new InventoryServiceServer(Port(8410)),
            new SrmServer(Port(9007)),
         };
      }

      /// <summary>Starts all stand-ins and points the vim stand-in at the others.</summary>
      public static List<StandInServer> StartAll(bool anyPort)
      {
         var servers = CreateAll(anyPort);
         foreach (var server in servers) {
            server.Start();
         }
         var vim = servers.OfType<VimServer>().Single();
         vim.Link(servers.OfType<VumServer>().Single());
         vim.Link(servers.OfType<SrmServer>().Single());
         vim.Link(servers.OfType<InventoryServiceServer>().Single());
         return servers;
      }

      public static void Main(string[] args)
      {
         var servers = StartAll(Array.IndexOf(args, "--any-port") >= 0);
         foreach (var server in servers) {
            Console.WriteLine($"{server.Name}: {server.Address}");
         }
         Console.WriteLine("Stand-in servers running; Ctrl+C stops them.");
         var done = new ManualResetEventSlim();
         Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
         using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; done.Set(); });
         done.Wait();
         foreach (var server in servers) {
            server.Dispose();
         }
      }
   }
}
