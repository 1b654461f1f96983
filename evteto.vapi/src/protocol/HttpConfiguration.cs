using System;

using System.Security.Cryptography;
using evteto.vapi.provider.exception;

namespace evteto.vapi.protocol
{
    /**
    * HTTP configuration for a client connection.
    * The class is immutable.
    */
    public sealed class HttpConfiguration
    {

        /**
        * SSL configuration for HTTPS connections.
        * The class is immutable.
        */
        public sealed class SslConfiguration
        {

            /**
             * The .NET trust store.
             */
            public CspParameters TrustStore { get; private set; }

            /**
            * Use the given trust store.
            *
            * @param trustStore
            *            .NET trust store
            */
            public SslConfiguration(CspParameters trustStore)
            {
                // Null throws with no parameter name. To leave SSL unset, pass null to
                // Builder.SetSslConfiguration instead.
                if (trustStore == null)
                {
                    throw new System.ArgumentNullException();
                }
                this.TrustStore = trustStore;
            }
        }  /* end class SslConfiguration */

        /**
         * Helper to build a {@link HttpConfiguration}.
         */
        public sealed class Builder
        {

            /**
             * Use the defaults - no SSL configuration, and default timeouts.
             */
            public Builder()
            {
            }

            /**
             * Use the given HTTP library type.
             *
             * @param libraryType HTTP library type
             * @return this, for chaining
             */
            public Builder SetLibraryType(HttpLibType libraryType)
            {
                this.libraryType = libraryType;
                return this;
            }

            /**
             * Use the given SSL configuration for HTTPS connections
             * @param sslConfig SSL configuration
             * @return this, for chaining
             */
            public Builder SetSslConfiguration(SslConfiguration sslConfig)
            {
                this.sslConfig = sslConfig;
                return this;
            }

            /**
             * Set the number of milliseconds to wait for data before killing a stream.
             *
             * @param soTimeout  number of milliseconds to wait for data before killing a stream
             * @return this, for chaining
             */
            public Builder SetSoTimeout(int soTimeout)
            {
                // Zero is accepted. Only negative values throw, and then with no parameter name.
                if (soTimeout < 0)
                {
                    throw new System.ArgumentOutOfRangeException();
                }
                this.soTimeout = soTimeout;
                return this;
            }

            /**
             * Create an instance of {@link HttpConfiguration}
             * from this builder.
             *
             * @return an instance of {@link HttpConfiguration}
             * based on this builder
             */
            public HttpConfiguration GetConfig()
            {
                // Each call makes a new immutable configuration, so one builder can produce
                // several of them.
                return new HttpConfiguration(
                        libraryType,
                        sslConfig,
                        soTimeout);
            }

            /// <summary>
            /// Left unset, this defaults to the first HttpLibType member, which is the only one.
            /// </summary>
            private HttpLibType libraryType;
            private SslConfiguration sslConfig;
            /// <summary>
            /// The default is 100000 ms, which is 100 seconds.
            /// </summary>
            private int soTimeout = 100000;  /* default in milliseconds */
        }  /* end class builder */

        /**
        * The type of HTTP library to use.
        */
        public enum HttpLibType
        {

            /**
             * Default implementation using the .NET HttpWebRequest.
             */
            DOTNET_HTTP_SYNC_ASYNC_CLIENT
        }

        /**
         * The HTTP library.
         */
        public HttpLibType LibraryType { get; private set; }

        /**
        * The SSL configuration.
        */
        public SslConfiguration SslConfig { get; private set; }

        /**
        * The number of milliseconds to wait for connection data to
        * arrive before killing the connection. This timeout applies
        * to all libs.
        */
        public int SoTimeout { get; private set; }

        private HttpConfiguration(HttpLibType libraryType,
                                  SslConfiguration sslConfig,
                                  int soTimeout)
        {
            this.LibraryType = libraryType;
            this.SslConfig = sslConfig;
            this.SoTimeout = soTimeout;
        }
    }  /* end class HttpConfiguration */
}  /* end namespace */
