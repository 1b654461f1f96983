   using System;
   using System.IO;
   using System.Net;
   using evteto.vapi.protocol;

   namespace evteto.vapi.inner.protocol.client.rpc.http
   {
      /**
       * Utility methods pertaining to HTTP.
       */
      public sealed class HttpUtil
      {
         /**
          * Default HTTP User-Agent used as an identification for the HTTP client.
          */
         public static readonly String VAPI_USER_AGENT = "vAPI http client";

         private HttpUtil()
         {
         }

         /**
          * Set up HTTP/HTTPS parameters.
          *
          * @param httpWebRequest  The request to which HTTP parameters should be set to.
          * @param httpConfig  Contains the HTTP configuration that should be used.
          */
         public static void CreateHttpParams(ref HttpWebRequest httpWebRequest, HttpConfiguration httpConfig)
         {
            // Both arguments are checked before the request is changed, so a failed call leaves
            // the request as it was.
            if (httpWebRequest == null)
            {
               throw new ArgumentNullException("httpWebRequest");
            }
            if (httpConfig == null)
            {
               throw new ArgumentNullException("httpConfig");
            }
            // Every request is a POST, whatever method the request had before this call.
            httpWebRequest.Method = "POST";
            httpWebRequest.UserAgent = VAPI_USER_AGENT;
            // HttpWebRequest.Timeout is in milliseconds, so SoTimeout is taken as milliseconds
            // here.
            httpWebRequest.Timeout = httpConfig.SoTimeout;
         }

         /**
          * Perform a sanity check on the HTTP response.
          *
          * This method checks if the response is not a redirect response and consequently if
          * the response is not empty.
          *
          * @param httpResponse  The response to be sanity checked.
          * @throws IOException If the response is not as expected.
          */
         public static void ValidateHttpResponse(ref HttpWebResponse httpResponse)
         {
            if(httpResponse == null)
            {
               throw new ArgumentNullException();
            }
            // Any status from 300 through 399 counts as a redirect and is rejected instead of
            // being followed.
            int statusCode = (int) httpResponse.StatusCode;
            if (statusCode >= 300 && statusCode <= 399)
            {
               throw new IOException("HTTP redirect response with status code " +
                     statusCode + " (enable debug logging for details)");
            }
            // Only an explicit Content-Length of 0 is rejected. An unknown length reports -1, so
            // chunked responses pass this check.
            if (httpResponse.ContentLength == 0)
            {
               throw new IOException("HTTP response with status code " +
                     statusCode + " and no content (enable debug logging for details)");
            }
         }
      }
   }
