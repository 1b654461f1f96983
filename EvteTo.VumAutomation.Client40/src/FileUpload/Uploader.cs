using System;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System.Threading;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VumAutomation.Client40.FileUpload
{
   /// <summary>
   /// Drives one file through login, multipart upload and import-status polling. Each failure path
   /// records a status and an exception and then marks the instance aborted. It does not throw.
   /// Callers read IsAborted, UploaderException and PercentComplete.
   /// </summary>
   public class Uploader
   {
      #region Constants

      private const string FILE_UPLOAD_ADDRESS = "upload";
      private const string LOGIN_ADDRESS = "login";
      private const string CHECK_STATUS_ADDRESS = "status";

      /// <summary>
      /// Both the read buffer and the size of each write to the request stream. The chunk is shrunk
      /// to the file length when the file is smaller.
      /// </summary>
      public const int FILE_CHUNK_SIZE = 4096;
      public const int TRANSFER_ESTIMATE_SIZE = 512 * 1024; // 512KB

      #endregion

      #region Internal data

      private readonly string _serverUrl;
      private readonly UserSession _session;

      /// <summary>
      /// Status reported by the server, or FailureUnknownError when no response could be
      /// deserialized.
      /// </summary>
      private StatusCodeType _responseStatus;
      /// <summary>
      /// Client-side outcome, such as a cancel or an exception category. It can differ from
      /// _responseStatus.
      /// </summary>
      private StatusCodeType _status;
      /// <summary>
      /// Set only by a successful login. Upload and status requests add it to their cookie
      /// container, so login must run first.
      /// </summary>
      private Cookie _sessionCookie;
      private string _uploadedUpgradeId;
      private UploaderTask _currentTask;
      private bool _aborted;
      private string _fileName;
      private bool _isUploadSuccessful;
      private bool _uploadRunning;
      /// <summary>
      /// 0-50 covers the byte upload and 50-100 the server-side import. Abort forces it to 100.
      /// </summary>
      private int _percentCompleted;
      private Exception _uploaderException;

      /// <summary>
      /// Using US-ASCII encoding we don't have to worry about string lengths being morphed by a different encoding
      /// </summary>
      private static readonly Encoding sEncoding = Encoding.ASCII;

      #endregion

      #region Properties

      public Exception UploaderException
      {
         get { return _uploaderException; }
      }

      public string UploadedUpgradeId
      {
         get { return _uploadedUpgradeId; }
      }

      public UploaderTask CurrentTask
      {
         get { return _currentTask; }
      }

      public UserSession Session
      {
         get { return _session; }
      }

      public string ServerUrl
      {
         get { return _serverUrl; }
      }

      public bool IsAborted
      {
         get { return _aborted; }
      }

      public bool IsUploadSuccessful
      {
         get { return _isUploadSuccessful; }
      }

      public bool UploadRunning
      {
         get { return _uploadRunning; }
         set { _uploadRunning = value; }
      }

      public string FileName
      {
         get { return _fileName; }
         set { _fileName = value; }
      }

      public int PercentComplete
      {
         get { return _percentCompleted; }
      }

      #endregion

      #region Constructor

      /// <summary>
      /// Constructor for the class.
      /// </summary>
      /// <param name="serverUrl">Url to the file upload handler on the vCenter server on which the Update
      ///  Manager instance is hosted.</param>
      /// <param name="session">VIM Connection.</param>
      public Uploader(string serverUrl, UserSession session)
      {
         _serverUrl = serverUrl;
         _session = session;
      }
      #endregion

      #region Public method
      /// <summary>
      /// Upload file specified by the filePath argument to the vCenter Server.
      /// </summary>
      /// <returns>Product id of the uploaded host upgrade package.</returns>
      public string Upload()
      {
         // Set before the work starts so a polling worker sees the uploader as running until the
         // finally block clears it.
         _uploadRunning = true;
         Reset();

         // A missing file only records the exception and does not stop the flow. The FileInfo
         // length read later will then throw, and that failure ends up as the recorded exception.
         if (!File.Exists(_fileName))
         {
            _uploaderException = new FileNotFoundException();
         }

         _isUploadSuccessful = false;

         try
         {
            // Login to the Server using the current session.
            _currentTask = UploaderTask.Login;
            Login();

            // Write the file stream to the webserver.
            _currentTask = UploaderTask.WriteFileStream;
            string jobId = _aborted ? null : DoUpload(_fileName);
            // An empty job id also skips polling, because DoUpload returns the server's job id
            // even when it is empty.
            if (!_aborted && !string.IsNullOrEmpty(jobId))
            {
               // Check status of the update import.
               _currentTask = UploaderTask.CheckImportStatus;
               BeginCheckImportStatus(jobId);
               // Reached only after polling returns. Polling can return on a failure path, so also
               // check IsAborted.
               _isUploadSuccessful = !_aborted;
            }
         }
         finally
         {
            _currentTask = UploaderTask.None;
            _uploadRunning = false;
         }

         return _uploadedUpgradeId;
      }

      /// <summary>
      /// Abort the upload task.
      /// </summary>
      public void Abort()
      {
         // Writes the status before OnAborted so the cancel reason is recorded together with the
         // aborted flag.
         _status = StatusCodeType.FailureCanceledByUser;
         OnAborted();
      }
      #endregion

      #region Event handlers

      protected virtual void OnAborted()
      {
         // Every loop in this class checks this flag, so setting it stops the chunk writes and the
         // status polling at their next iteration.
         _aborted = true;
         _percentCompleted = 100;
      }
      #endregion

      #region Private methods
      /// <summary>
      /// Login using the _session to get a session cookie.
      /// </summary>
      private void Login()
      {
         UploaderResponse response = DoLogin();

         // DoLogin may already have aborted on an exception. The exception it recorded is kept.
         if (_aborted)
         {
            OnLoginException(_uploaderException);
            return;
         }

         // A non-success login leaves _sessionCookie unset. The following upload is then skipped.
         if (response == null || response.CodeType != StatusCodeType.Success)
         {
            _status = (response == null) ? StatusCodeType.FailureUnknownError : response.CodeType;
            _responseStatus = _status;
            OnLoginException(null);
         }
      }

      /// <summary>
      /// Login to the vCenter Server
      /// </summary>
      /// <returns>A valid UploaderResponse object on success. Returns null on any other status.</returns>
      private UploaderResponse DoLogin()
      {
         Stream requestStream = null;
         UploaderResponse response = null;
         Exception loginException = null;

         try
         {
            string loginUrl = BuildSubUrl(LOGIN_ADDRESS);
            HttpWebRequest loginRequest = (HttpWebRequest)WebRequest.Create(loginUrl);
            loginRequest.Method = "POST";
            loginRequest.ContentType = "application/x-www-form-urlencoded";

            // A fresh container per request. The session cookie is read from the response, not
            // carried between requests.
            var cookieContainer = new CookieContainer();
            loginRequest.CookieContainer = cookieContainer;

            byte[] loginPostData = GetLoginPostData();
            // The length must be set before GetRequestStream and must match the bytes written
            // exactly.
            loginRequest.ContentLength = loginPostData.Length;
            requestStream = loginRequest.GetRequestStream();
            requestStream.Write(loginPostData, 0, loginPostData.Length);

            response = GetLoginResponse(loginRequest);
         }
         catch (WebException we)
         {
            _status = StatusCodeType.FailureWebException;
            loginException = we;
         }
         catch (IOException ioe)
         {
            _status = StatusCodeType.FailureIOException;
            loginException = ioe;
         }
         catch (System.Xml.XmlException xe)
         {
            _status = StatusCodeType.FailureXmlDeserialization;
            loginException = xe;
         }
         catch (Exception ex)
         {
            _status = StatusCodeType.FailureUnknownError;
            loginException = ex;
         }
         finally
         {
            if (requestStream != null)
            {
               requestStream.Close();
            }

            // Runs even on exceptions, so a failed request always leaves FailureUnknownError as
            // the response status.
            _responseStatus = (response == null) ? StatusCodeType.FailureUnknownError : response.CodeType;

            if (loginException != null)
            {
               OnLoginException(loginException);
            }
         }

         return response;
      }

      /// <summary>
      /// Perform the actual upload operation to the vCenter Server.
      /// </summary>
      /// <returns>Uploader response message string.</returns>
      private string DoUpload(string fileName)
      {
         UploaderResponse response = null;
         Exception exception = null;

         try
         {
            string uploadUrl = BuildSubUrl(FILE_UPLOAD_ADDRESS);

            // The boundary must not appear in the file data. The same string is used in the
            // header, in each part and in the trailer.
            const string BOUNDARY = "AaB03x";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uploadUrl);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + BOUNDARY;
            // -1 means an infinite timeout. Large packages can take longer than the default 100
            // seconds to stream.
            request.Timeout = -1;

            var cookieContainer = new CookieContainer();
            cookieContainer.Add(_sessionCookie);
            request.CookieContainer = cookieContainer;

            // This may abort without throwing, for example on an empty file or a cancel. The
            // response is still requested afterwards.
            WriteRequestStream(request, fileName, BOUNDARY);

            response = GetUploadResponse(request);
         }
         catch (WebException we)
         {
            _status = StatusCodeType.FailureWebException;
            exception = we;
         }
         catch (System.Xml.XmlException xe)
         {
            _status = StatusCodeType.FailureXmlDeserialization;
            exception = xe;
         }
         catch (IOException ioe)
         {
            _status = StatusCodeType.FailureIOException;
            exception = ioe;
         }
         catch (Exception ex)
         {
            _status = StatusCodeType.FailureUnknownError;
            exception = ex;
         }
         finally
         {
            // A missing response counts as failure. A non-success server code aborts with no
            // exception, leaving only _status to explain it.
            _responseStatus = (response == null) ? StatusCodeType.FailureUnknownError : response.CodeType;

            if (exception != null)
            {
               OnUploadException(exception);
            }
            else if (_responseStatus != StatusCodeType.Success)
            {
               _status = _responseStatus;
               OnUploadException(null);
            }
         }

         // Job id is only valid on successfull upload.
         return response == null ? null : response.JobId;
      }

      /// <summary>
      /// Performs the actual upload and sends the file to the vCenter Server.
      /// </summary>
      /// <param name="request">Request sent to the vCenter Server.</param>
      private void WriteRequestStream(HttpWebRequest request, string fileName, string boundary)
      {
         Stream requestStream = null;
         FileStream inputStream = null;

         try
         {
            // Without buffering the whole package would be held in memory. This requires an exact
            // ContentLength.
            request.AllowWriteStreamBuffering = false;

            // Build the post body.
            var fileInfo = new FileInfo(fileName);
            long fileLength = fileInfo.Length;
            // An empty file is flagged and aborted. The code still continues, sends the headers
            // and skips the copy loop because _aborted is set.
            if (fileLength == 0)
            {
               // Picky, but the middleware chokes on this while the fileStream still thinks it's ok.
               _status = StatusCodeType.FailureEmptyFile;
               _responseStatus = StatusCodeType.FailureEmptyFile;
               OnUploadException(null);
            }
            byte[] postData = GetUploadPostData(fileInfo, boundary);

            // Append a terminating boundary to complete the form data format.
            string postTrailer = "\r\n--" + boundary + "--\r\n";
            byte[] encodedTrailer = sEncoding.GetBytes(postTrailer);

            // Header bytes + file bytes + trailer bytes. For example, a 300-byte head, a
            // 10,000-byte file and a 12-byte trailer give 10,312.
            request.ContentLength = postData.Length + fileLength + encodedTrailer.Length;
            requestStream = request.GetRequestStream();

            // Write the post head.
            requestStream.Write(postData, 0, postData.Length);

            // Write the file in chunks suited for the middleware (4096)
            int fileChunkSize = Math.Min(FILE_CHUNK_SIZE, (int)fileLength);
            byte[] fileBuffer = new byte[fileChunkSize];

            inputStream = File.Open(fileName, FileMode.Open, FileAccess.Read);

            int bytesRead;
            long totalRead = 0;
            long length = inputStream.Length;
            // Checking _aborted before each read lets Abort from another thread stop the transfer
            // between chunks.
            while (!_aborted && (bytesRead = inputStream.Read(fileBuffer, 0, fileChunkSize)) > 0)
            {
               requestStream.Write(fileBuffer, 0, bytesRead);

               totalRead += bytesRead;
               var tReadf = (float)totalRead;
               var lenf = (float)length;
               // Float math avoids the integer truncation to 0 that totalRead/length would give
               // until the very end.
               float percent = tReadf / lenf;

               // Maps the upload onto the first half of the bar. For example, 3/4 of the bytes
               // sent gives (int)75 / 2 = 37.
               _percentCompleted = (int)(percent * 100) / 2;
            }

            // Only complete the form data if the whole file was written.
            if (!_aborted)
            {
               // Write the post tail.
               requestStream.Write(encodedTrailer, 0, encodedTrailer.Length);
            }
         }
         finally
         {
            if (inputStream != null)
            {
               inputStream.Close();
            }

            if (requestStream != null)
            {
               requestStream.Close();
            }
         }
      }

      /// <summary>
      /// Starts the check import status cycle on the vCenter Server.
      /// Status is checked until the import is complete on the server - 100% complete.
      /// </summary>
      /// <param name="jobId">Job id of the import on the server to check status for.</param>
      private void BeginCheckImportStatus(string jobId)
      {
         string url = BuildSubUrl(CHECK_STATUS_ADDRESS);

         // Polls every 3 seconds until the server reports Success, an error or an abort. A null
         // response means the request failed and was already recorded.
         while (true)
         {
            UploaderResponse response = GetImportUpgradeResponse(url, jobId);
            if (response == null)
            {
               return;
            }

            // Perfom a sanity check on the response as we can not trust the server.
            _responseStatus = response.CodeType;
            // Success must carry a product id. Without one the import is treated as failed, so
            // callers never get an empty id as a result.
            if (_responseStatus == StatusCodeType.Success)
            {
               _uploadedUpgradeId = response.ImportedProductId;
               if (string.IsNullOrEmpty(_uploadedUpgradeId))
               {
                  _status = StatusCodeType.FailureNoValidProductId;
                  OnCheckStatusException(null);
                  return;
               }

               break;
            }

            if (_aborted)
            {
               OnCheckStatusException(null);
               return;
            }

            // Any code other than "accepted and running" ends the job. The loop then sleeps once
            // more and exits on the next iteration's _aborted check.
            if (response.CodeType != StatusCodeType.SuccessJobAcceptedAndRunning)
            {
               _status = response.CodeType;
               _uploaderException = new VimException.VimException(
                   "UnknownFailure",
                   VimException.ErrorCategory.None,
                   "Unknown failure",
                   VimException.VimExceptionSeverity.Info,
                   null,
                   null,
                   string.Empty,
                   null);
               OnCheckStatusException(_uploaderException);
            }

            Thread.Sleep(3000);
         }
      }

      /// <summary>
      /// Performs the actual request to the vCenter Server and retrives the response from the middleware (Update Manager).
      /// </summary>
      /// <param name="request">Login request to send.</param>
      /// <returns>Uploader response message object.</returns>
      private UploaderResponse GetLoginResponse(HttpWebRequest request)
      {
         HttpWebResponse response = null;
         UploaderResponse uploadResponse;

         try
         {
            response = (HttpWebResponse)request.GetResponse();

            // Get the session cookie for this communication chanel.
            uploadResponse = DeserializeResponse(response);

            if (uploadResponse.CodeType == StatusCodeType.Success)
            {
               // Takes the first cookie and assumes the server sets exactly one session cookie on
               // a successful login.
               _sessionCookie = response.Cookies[0];
            }
         }
         finally
         {
            if (response != null)
            {
               response.Close();
            }
         }

         return uploadResponse;
      }

      /// <summary>
      /// Performs the actual request to the vCenter Server and retrives the response from the middleware (Update Manager).
      /// </summary>
      /// <param name="request">Request to send.</param>
      /// <returns>Uploader response message object.</returns>
      private static UploaderResponse GetUploadResponse(HttpWebRequest request)
      {
         HttpWebResponse response = null;

         try
         {
            response = (HttpWebResponse)request.GetResponse();

            // Process server response.
            return DeserializeResponse(response);
         }
         finally
         {
            if (response != null)
            {
               response.Close();
            }
         }
      }

      /// <summary>
      /// Performs the check status request to the vCenter Server and retrives the response from the middleware (Update Manager).
      /// </summary>
      /// <param name="url">Url to send the request to.</param>
      /// <param name="jobId">Job id for the import product on the server.</param>
      /// <returns>Uploader response message object.</returns>
      private UploaderResponse GetImportUpgradeResponse(string url, string jobId)
      {
         Stream requestStream = null;
         HttpWebResponse response = null;
         UploaderResponse uploadResponse = null;
         Exception requestException = null;

         try
         {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";

            string postData = "job-id=" + jobId;

            byte[] bytes = sEncoding.GetBytes(postData);

            var cookieContainer = new CookieContainer();
            cookieContainer.Add(_sessionCookie);
            request.CookieContainer = cookieContainer;

            request.ContentLength = bytes.Length;
            requestStream = request.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            // Closed early so the body is complete before GetResponse. The Close in the finally
            // block then repeats this.
            requestStream.Close();

            response = (HttpWebResponse)request.GetResponse();

            // Process server response.
            uploadResponse = DeserializeResponse(response);
            // The server's 0-100 import progress fills the second half. For example, 40 gives 50 +
            // 20 = 70.
            _percentCompleted = 50 + (uploadResponse.PercentageComplete / 2);
         }
         catch (WebException we)
         {
            _status = StatusCodeType.FailureWebException;
            requestException = we;
         }
         catch (IOException ioe)
         {
            _status = StatusCodeType.FailureIOException;
            requestException = ioe;
         }
         catch (System.Xml.XmlException xe)
         {
            _status = StatusCodeType.FailureXmlDeserialization;
            requestException = xe;
         }
         catch (Exception ex)
         {
            _status = StatusCodeType.FailureUnknownError;
            requestException = ex;
         }
         finally
         {
            if (requestStream != null)
            {
               requestStream.Close();
            }

            if (response != null)
            {
               response.Close();
            }

            _responseStatus = (uploadResponse == null) ? StatusCodeType.FailureUnknownError : uploadResponse.CodeType;

            if (requestException != null)
            {
               OnCheckStatusException(requestException);
            }
         }

         return uploadResponse;
      }

      /// <summary>
      /// Builds specially formatted byte array containing the required session id cookie for the request to be done in the middleware (Update Manager).
      /// </summary>
      /// <returns>Request cookie data bytes.</returns>
      private byte[] GetLoginPostData()
      {
         var queryBuilder = new StringBuilder();
         queryBuilder.Append("username=");
         // The values are not URL-encoded. Characters like '&' or '=' in the user name or key
         // would change the form fields.
         queryBuilder.Append(_session.UserName);

         queryBuilder.Append("&sessionid=");
         queryBuilder.Append(_session.Key);

         // ASCII turns any non-ASCII character into '?'. This keeps the byte count equal to the
         // character count.
         return sEncoding.GetBytes(queryBuilder.ToString());
      }

      /// <summary>
      /// Builds specially formatted byte array containing the required request information for the upgrade request to be done in the middleware (Update Manager).
      /// </summary>
      /// <returns>Request post data bytes.</returns>
      private byte[] GetUploadPostData(FileInfo fileInfo, string boundary)
      {
         var postData = new StringBuilder();

         postData.Append("--" + boundary + "\r\n");
         postData.Append("content-disposition: form-data; name=\"file-size\"\r\n\r\n");
         // The server receives the size as its own form field, separate from the raw bytes.
         postData.Append(fileInfo.Length.ToString() + "\r\n");

         postData.Append("--" + boundary + "\r\n");
         postData.Append("content-disposition: form-data; name=\"file-type\"\r\n\r\n");
         postData.Append("Host\r\n");

         postData.Append("--" + boundary + "\r\n");
         postData.Append("content-disposition: form-data; name=\"file-data\"; ");
         // The file name is inserted unescaped. A name containing a quote or non-ASCII characters
         // would change the header.
         postData.Append("filename=\"" + fileInfo.Name + "\"\r\n");

         postData.Append("content-type: application/octet-stream\r\n");
         // The blank line ends the part headers. The raw file bytes must follow immediately.
         postData.Append("content-transfer-encoding: binary\r\n\r\n");

         return sEncoding.GetBytes(postData.ToString());
      }

      /// <summary>
      /// Called again by Upload, so one instance can be reused. _status, _responseStatus and
      /// _uploaderException are not cleared.
      /// </summary>
      public void Reset()
      {
         _aborted = false;
         _uploadedUpgradeId = string.Empty;
         _percentCompleted = 0;
      }

      /// <summary>
      /// Deserialize the signal response from Update Manager.
      /// </summary>
      /// <param name="response">Http response to the request sent to Update Manager.</param>
      /// <returns>Deserialized uploader response.</returns>
      private static UploaderResponse DeserializeResponse(HttpWebResponse response)
      {
         Stream responseStream = null;
         StreamReader streamReader = null;
         try
         {
            // Read response.
            responseStream = response.GetResponseStream();
            // The response is decoded as UTF-8 no matter what charset the server declares.
            streamReader = new StreamReader(responseStream, Encoding.UTF8);

            var serializer = new XmlSerializer(typeof(UploaderResponse));
            return (UploaderResponse)serializer.Deserialize(streamReader);
         }
         finally
         {
            if (streamReader != null)
            {
               streamReader.Close();
            }

            if (responseStream != null)
            {
               responseStream.Close();
            }
         }
      }

      /// <summary>
      /// Constructs a sub-url of the base upload url.
      /// </summary>
      /// <param name="subFolder">Url folder to build relative to the base url.</param>
      /// <returns>A valid url string.</returns>
      protected string BuildSubUrl(string subFolder)
      {
         string url = _serverUrl;
         // Makes sure there is exactly one slash, whether or not the base URL ends with one.
         if (!_serverUrl.EndsWith("/"))
         {
            url += "/";
         }

         url += subFolder;

         return url;
      }

      /// <summary>
      /// Aborts and records an exception during the login task.
      /// </summary>
      /// <param name="e">Exception - who'd have thought.</param>
      private void OnLoginException(Exception e)
      {
         OnAborted();
         // The argument replaces any earlier exception. A null argument erases a prior one.
         _uploaderException = e;
      }

      /// <summary>
      /// Aborts and records an exception during the request to upload the host upgrade package task.
      /// </summary>
      /// <param name="e">Exception - who'd have thought.</param>
      private void OnUploadException(Exception e)
      {
         OnAborted();
         _uploaderException = e;
      }

      /// <summary>
      /// Aborts and records an exception during the check status task for the host upgrade package to be imported on the middleware (Update Manager).
      /// </summary>
      /// <param name="e">Exception - who'd have thought.</param>
      private void OnCheckStatusException(Exception e)
      {
         OnAborted();
         _uploaderException = e;
      }
      #endregion
   }
}
