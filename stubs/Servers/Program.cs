// Starts every stand-in server on loopback and prints their addresses (shared/DESIGN.md, "The start").
using System;
using System.Collections.Generic;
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
         };
      }

      public static void Main(string[] args)
      {
         var servers = CreateAll(Array.IndexOf(args, "--any-port") >= 0);
         foreach (var server in servers) {
            server.Start();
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
