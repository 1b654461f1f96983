// Stand-in server base: a plain Kestrel host on a loopback address, HTTPS with a certificate made at start where
// the code insists on it. Not a real product server; each subclass keeps its state in memory.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace StandIn.Servers
{
   public abstract class StandInServer : IDisposable
   {
      private WebApplication _app;

      protected StandInServer(int port, bool https)
      {
         Port = port;
         Https = https;
      }

      public abstract string Name { get; }

      public int Port { get; private set; }

      public bool Https { get; }

      /// <summary>Host and port, e.g. "127.0.0.1:8443".</summary>
      public string HostAndPort => "127.0.0.1:" + Port;

      /// <summary>Base address, e.g. "https://127.0.0.1:8443/".</summary>
      public string Address => (Https ? "https://" : "http://") + HostAndPort + "/";

      /// <summary>The certificate the server presents (HTTPS only).</summary>
      public X509Certificate2 Certificate { get; private set; }

      /// <summary>Answers one request.</summary>
      protected abstract Task HandleAsync(HttpContext context);

      /// <summary>The request body, read to its end and rewound.</summary>
      protected static async Task<MemoryStream> ReadBodyAsync(HttpContext context)
      {
         var body = new MemoryStream();
         await context.Request.Body.CopyToAsync(body);
         body.Position = 0;
         return body;
      }

      public void Start()
      {
         var builder = WebApplication.CreateSlimBuilder();
         builder.Logging.ClearProviders();
         if (Https) {
            Certificate = CreateCertificate();
         }
         builder.WebHost.ConfigureKestrel(options => {
            options.Listen(IPAddress.Loopback, Port, listen => {
               if (Https) {
                  listen.UseHttps(Certificate);
               }
            });
         });
         _app = builder.Build();
         _app.Run(HandleAsync);
         _app.StartAsync().GetAwaiter().GetResult();
         if (Port == 0) {
            var addresses = _app.Urls;
            foreach (var url in addresses) {
               Port = new Uri(url).Port;
               break;
            }
         }
      }

      private static X509Certificate2 CreateCertificate()
      {
         using var key = RSA.Create(2048);
         var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
         var san = new SubjectAlternativeNameBuilder();
         san.AddDnsName("localhost");
         san.AddIpAddress(IPAddress.Loopback);
         request.CertificateExtensions.Add(san.Build());
         using var cert = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
         return X509CertificateLoader.LoadPkcs12(cert.Export(X509ContentType.Pfx), null);
      }

      public void Dispose()
      {
         if (_app != null) {
            _app.StopAsync().GetAwaiter().GetResult();
            _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
            _app = null;
         }
      }
   }
}
