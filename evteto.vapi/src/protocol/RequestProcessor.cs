using System.Collections.Generic;
using System.Text;

namespace evteto.vapi.protocol
{
   /// <summary>
   /// A step that rewrites the serialized request before it is sent (e.g. adds the security context).
   /// </summary>
   public abstract class RequestProcessor
   {
      /// <summary>Metadata key of the call's security context.</summary>
      public static readonly string SECURITY_CONTEXT_KEY = "securityContext";

      protected static Encoding UTF8_ENCODING = Encoding.UTF8;

      /// <summary>Gives the request to send in place of <paramref name="request"/>.</summary>
      public abstract byte[] Process(byte[] request, Dictionary<string, object> metadata);
   }

   /// <summary>The protocols a connection can speak.</summary>
   public enum Protocol
   {
      Http,
      Stdio
   }

   /// <summary>
   /// An open connection to a provider.
   /// </summary>
   public interface IProtocolConnection
   {
      void Disconnect();

      evteto.vapi.core.IApiProvider GetApiProvider();

      evteto.vapi.core.IApiProviderStub GetApiProviderStub();
   }

   public interface IProtocolConnectionFactory
   {
      IProtocolConnection GetConnection(Protocol protocolType, string args,
                                        System.Security.Cryptography.CspParameters trustStore);

      IProtocolConnection GetInsecureConnection(Protocol protocolType, string args);
   }
}

namespace evteto.vapi.protocol.client.rpc
{
   /// <summary>
   /// Sends a request and gives back its response frames (one, or several with progress).
   /// </summary>
   public interface ICorrelatingClient
   {
      System.Threading.Tasks.Task<IEnumerable<System.IO.MemoryStream>> SendAsync(System.IO.Stream request, int requestLength);

      IEnumerable<System.IO.MemoryStream> Send(System.IO.Stream request, int requestLength);

      void Close();
   }
}

namespace evteto.vapi.inner.protocol.common.http
{
   /// <summary>Reads one frame of a framed response; null at the end.</summary>
   public interface IFrameDeserializer
   {
      byte[] ReadFrame(BinaryInput input);
   }
}
