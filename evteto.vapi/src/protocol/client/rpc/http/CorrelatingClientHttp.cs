/*
 * Sends one request body to an HTTP endpoint and returns the reply as a sequence of in-memory
 * streams. SendAsync builds a fresh HttpWebRequest per call through Invoke, then picks a reader by
 * the response content type: a framed reply is split into frames by a chunked deserializer,
 * anything else becomes one stream. Send is the blocking form of the same path, and the URI and
 * configuration fixed at construction are shared by every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using evteto.vapi.inner.protocol.client.rpc.http;
using evteto.vapi.inner.protocol.common.http;
using evteto.vapi.inner.protocol.common.http.impl;

using evteto.vapi.protocol.common.http;
using evteto.vapi.protocol.common.json;

namespace evteto.vapi.protocol.client.rpc.http
{
    public sealed class CorrelatingClientHttp : ICorrelatingClient
    {
        private readonly string uri;
        private readonly HttpConfiguration httpConfig;
        private static readonly Logger logger = Logger
                .GetLogger(typeof(CorrelatingClientHttp));

        /// <summary>
        /// Uses builder defaults: no SSL configuration and a 100000 ms timeout.
        /// </summary>
        public CorrelatingClientHttp(string uri)
            : this(uri, new HttpConfiguration.Builder().GetConfig())
        {
        }

        public CorrelatingClientHttp(string uri, HttpConfiguration httpConfig)
        {
            if (uri == null)
            {
                throw new System.ArgumentNullException("uri");
            }
            if (httpConfig == null)
            {
                throw new System.ArgumentNullException("httpConfig");
            }

            this.uri = uri;
            this.httpConfig = httpConfig;
        }

        public IEnumerable<MemoryStream> Send(System.IO.Stream request, int requestLength)
        {
            // Blocks the calling thread on the async path; failures then arrive wrapped in an
            // AggregateException.
            return SendAsync(request, requestLength).Result;
        }

        public async Task<IEnumerable<MemoryStream>> SendAsync(System.IO.Stream request, int requestLength)
        {
            if (request == null)
            {
                throw new System.ArgumentNullException("request");
            }
            // A length of -1 means unknown, and Invoke then leaves ContentLength unset; anything
            // below -1 is rejected.
            if (requestLength < -1)
            {
                throw new System.ArgumentOutOfRangeException("requestLength");
            }
            HttpWebResponse response = await Invoke(request, requestLength);
            System.String contenttype = response.ContentType;
            if (contenttype != null)
            {
                // Matching by prefix lets a content type with parameters appended still count as
                // framed.
                if (contenttype.StartsWith(HttpConstants.CONTENT_TYPE_FRAMED))
                {
                    // The frames are read lazily, so the response stream stays open until the
                    // caller enumerates them all or disposes the enumerator.
                    return GetMultipleResponseFrames(response);
                }
            }
            return GetSingleResponseFrame(response);
        }

        public void Close()
        {
        }

        private HttpWebRequest CreateDefaultHttpClient(HttpConfiguration httpConfig)
        {
            HttpWebRequest httpClient = (HttpWebRequest)WebRequest.Create(uri);
            HttpUtil.CreateHttpParams(ref httpClient, httpConfig);
            httpClient.ContentType = HttpConstants.CONTENT_TYPE_JSON;
            // The request accepts both forms; the form the server chose is read back in SendAsync.
            httpClient.Accept = HttpConstants.CONTENT_TYPE_FRAMED + "," + HttpConstants.CONTENT_TYPE_JSON;
            return httpClient;
        }

        private async Task<HttpWebResponse> Invoke(Stream request, int requestLength)
        {
            HttpWebRequest httpClient = CreateDefaultHttpClient(httpConfig);
            if (requestLength >= 0)
            {
                httpClient.ContentLength = requestLength;
            }
            // The whole body is copied before the response is awaited, and it is read from the
            // stream's current position.
            using (var s = httpClient.GetRequestStream())
            {
                request.CopyTo(s);
            }
            WebResponse response = await httpClient.GetResponseAsync();
            HttpWebResponse httpResponse = (HttpWebResponse)response;
            HttpUtil.ValidateHttpResponse(ref httpResponse);
            return httpResponse;
        }

        private IEnumerable<MemoryStream> GetSingleResponseFrame(HttpWebResponse response)
        {
            {
                using (Stream responseStream = response.GetResponseStream())
                {
                    MemoryStream memStream = new MemoryStream();
                    Stream.Synchronized(responseStream).CopyTo(memStream);
                    return new List<MemoryStream>() { memStream };
                }
            }
        }

        private IEnumerable<MemoryStream> GetMultipleResponseFrames(HttpWebResponse response)
        {
            using (Stream inStream = response.GetResponseStream())
            {
                IFrameDeserializer inDeserializer = new ChunkedTransferEncodingFrameDeserializer();
                BinaryInput inInput = new InputStreamBinaryInput(Stream.Synchronized(inStream));

                // A null frame from ReadFrame ends the loop; each frame is copied into its own
                // stream.
                for (byte[] frame = inDeserializer.ReadFrame(inInput); frame != null; frame = inDeserializer.ReadFrame(inInput))
                {
                    MemoryStream frameStream = new System.IO.MemoryStream();
                    frameStream.Write(frame, 0, frame.Length);
                    yield return frameStream;
                }
            }
        }
    }
}
