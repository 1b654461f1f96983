/*
 * Builds client connections from a protocol choice and an address string. GetConnection and
 * GetInsecureConnection pick the protocol, GetHttpConnection joins an HTTP transport to a JSON API
 * provider, and the private ProtocolConnectionImpl returns both behind IProtocolConnection, so the
 * caller can reach the provider and later close the transport.
 */
using evteto.vapi.core;
using evteto.vapi.protocol.client.msg.json;
using evteto.vapi.protocol.client.rpc;
using evteto.vapi.protocol.client.rpc.http;
using evteto.vapi.protocol.common.csp;
using evteto.vapi.protocol.http;
using System.Security.Cryptography;
using System;

namespace evteto.vapi.protocol
{
    public class ProtocolConnectionFactory : IProtocolConnectionFactory
    {
        /**
         * Protocol connection factory initialization.
         */
        public ProtocolConnectionFactory()
        {
        }

        public IProtocolConnection GetConnection(Protocol protocolType,
                                                            string args, CspParameters trustStore)
        {
            // Only Http yields a connection; Stdio throws, and any other value returns null
            // instead of throwing, so callers must check the result.
            if (protocolType == Protocol.Http)
            {
                // The trust store goes into an SslConfiguration, whose constructor throws
                // ArgumentNullException on a null store; the builder keeps its default library
                // type and its 100000 ms timeout.
                HttpConfiguration.SslConfiguration sslConfig
                        = new HttpConfiguration.SslConfiguration(trustStore);
                HttpConfiguration httpConfig
                        = new HttpConfiguration.Builder().SetSslConfiguration(sslConfig)
                        .GetConfig();
                // args is used as the URI of the endpoint, and no client configuration is passed
                // on.
                return GetHttpConnection(args, null /* clientConfig */, httpConfig);
            }
            else if (protocolType == Protocol.Stdio)
            {
                throw new NotSupportedException("Unsupported protocol type " + protocolType);
            }
            else
            {
                return null;
            }
        }

        public IProtocolConnection GetInsecureConnection(Protocol protocolType, string args)
        {
            if (protocolType == Protocol.Http)
            {
                // A null HTTP configuration makes CreateHttpClientTransport fall back to builder
                // defaults, which carry no SSL configuration.
                return GetHttpConnection(args, null /* clientConfig */, null /* httpConfig */);
            }
            else if (protocolType == Protocol.Stdio)
            {
                throw new NotSupportedException("Unsupported protocol type " + protocolType);
            }
            else
            {
                return null;
            }
        }

        public IProtocolConnection GetHttpConnection(String uri,
                ClientConfiguration clientConfig, HttpConfiguration httpConfig)
        {
            // The same transport object goes both to the provider and to the connection wrapper,
            // so Disconnect closes the transport the provider sends through.
            var transport = CreateHttpClientTransport(uri, httpConfig);

            var provider = new JsonApiProvider(uri, transport, clientConfig);

            return new ProtocolConnectionImpl(transport, provider);
        }

        private static ICorrelatingClient CreateHttpClientTransport(
            string uri, HttpConfiguration httpConfig)
        {
            if (httpConfig == null)
            {
                // An untouched builder leaves LibraryType at the enum's first member,
                // DOTNET_HTTP_SYNC_ASYNC_CLIENT, so this default takes the branch below.
                httpConfig = new HttpConfiguration.Builder().GetConfig();
            }

            if (HttpConfiguration.HttpLibType.DOTNET_HTTP_SYNC_ASYNC_CLIENT.Equals(
                    httpConfig.LibraryType
            ))
            {
                return new CorrelatingClientHttp(uri, httpConfig);
            }
            else
            {
                // Reached only for a library type that has no branch above.
                throw new ArgumentException(
                    "Unsupported HTTP library type " + httpConfig.LibraryType);
            }
        }


        private sealed class ProtocolConnectionImpl : IProtocolConnection
        {
            public ProtocolConnectionImpl(
                ICorrelatingClient transport, IApiProvider provider)
            {
                if (transport == null)
                {
                    throw new ArgumentNullException("transport");
                }
                if (provider == null)
                {
                    throw new ArgumentNullException("provider");
                }
                this.transport = transport;
                this.provider = provider;
            }

            public void Disconnect()
            {
                transport.Close();
            }

            public IApiProvider GetApiProvider()
            {
                return this.provider;
            }

            public IApiProviderStub GetApiProviderStub()
            {
                // Each call wraps the same provider in a new stub object.
                return new ApiProviderStubImpl(GetApiProvider());
            }

            private readonly ICorrelatingClient transport;
            private readonly IApiProvider provider;
        }
    }
}
