/*
 * An exception that carries two StatusCodeType values, a status code and a response status code,
 * alongside the usual message and optional inner exception. It also holds a static table that maps
 * each StatusCodeType to a resource string. The static constructor fills that table once, before
 * any member of the type is first used, so ErrorMessageFromStatusCode works without an instance.
 * UploadWorker.ShowException uses that lookup to print the text for an UploaderException's
 * StatusCode.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.VumAutomation.Client40.FileUpload
{
   public class UploaderException : Exception
   {
      /// <summary>
      /// Assigned only by the constructors and exposed without setters, so both codes stay fixed
      /// for the life of the exception.
      /// </summary>
      private StatusCodeType _statusCode;
      private StatusCodeType _responseStatusCode;

      public StatusCodeType StatusCode
      {
         get { return _statusCode; }
      }

      public StatusCodeType ResponseStatusCode
      {
         get { return _responseStatusCode; }
      }

      /// <summary>
      /// For a failure with no underlying exception; StatusCode receives codeType and
      /// ResponseStatusCode receives responseStaus.
      /// </summary>
      public UploaderException(string message,
                               StatusCodeType codeType,
                               StatusCodeType responseStaus)
         : base(message)
      {
         _statusCode = codeType;
         _responseStatusCode = responseStaus;
      }

      /// <summary>
      /// Same as the other constructor, but it also keeps the causing exception as InnerException.
      /// </summary>
      public UploaderException(string message,
                               Exception inner,
                               StatusCodeType codeType,
                               StatusCodeType responseStaus)
         : base(message, inner)
      {
         _statusCode = codeType;
         _responseStatusCode = responseStaus;
      }

      /// <summary>
      /// The runtime runs this once, before the first access to any static or instance member, so
      /// the table is complete before ErrorMessageFromStatusCode can read it.
      /// </summary>
      static UploaderException()
      {
         InitializeStatusMessages();
      }

     private static void InitializeStatusMessages()
      {
         // Dictionary.Add throws ArgumentException on a duplicate key, so each StatusCodeType may
         // appear only once in the list below.
         mStatusMessages = new Dictionary<StatusCodeType, string>();

         // Success has an entry too, so a non-failure status also resolves to text instead of
         // throwing.
         mStatusMessages.Add(StatusCodeType.Success,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1001);

         mStatusMessages.Add(StatusCodeType.FailureFileExists,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1002);

         mStatusMessages.Add(StatusCodeType.FailureNonExistingUser,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1003);

         mStatusMessages.Add(StatusCodeType.FailureNoPrivileges,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1004);

         mStatusMessages.Add(StatusCodeType.FailureNoVUMConnection,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1005);

         mStatusMessages.Add(StatusCodeType.FailureFileIntegrityCheck,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1006);

         mStatusMessages.Add(StatusCodeType.FailureNotEnoughSpace,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1007);

         mStatusMessages.Add(StatusCodeType.FailureInvalidParameters,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1008);

         mStatusMessages.Add(StatusCodeType.FailureExtractPackage,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1009);

         mStatusMessages.Add(StatusCodeType.FailureInvalidSession,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1010);

         mStatusMessages.Add(StatusCodeType.FailureInvalidJobId,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1011);

         // SuccessJobAcceptedAndRunning is the status that Uploader's import-status poll keeps
         // waiting on; it is mapped here like any other code.
         mStatusMessages.Add(StatusCodeType.SuccessJobAcceptedAndRunning,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1012);

         // Uploader records FailureUnknownError whenever a login, upload or status response is
         // missing, so this entry covers those cases.
         mStatusMessages.Add(StatusCodeType.FailureUnknownError,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1013);

         mStatusMessages.Add(StatusCodeType.FailureInvalidChecksum,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1014);

         mStatusMessages.Add(StatusCodeType.FailurePersistPackage,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1015);

         mStatusMessages.Add(StatusCodeType.FailureUnsupportedFile,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1016);

         mStatusMessages.Add(StatusCodeType.FailureWebException,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1017);

         mStatusMessages.Add(StatusCodeType.FailureIOException,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1018);

         mStatusMessages.Add(StatusCodeType.FailureXmlDeserialization,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1019);

         mStatusMessages.Add(StatusCodeType.FailureLoginRunning,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1020);

         mStatusMessages.Add(StatusCodeType.FailureUploadRunning,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1021);

         // FailureCanceledByUser is the status Uploader.Abort records, including when UploadWorker
         // stops an uploader after a failure.
         mStatusMessages.Add(StatusCodeType.FailureCanceledByUser,
                            EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1022);

         mStatusMessages.Add(StatusCodeType.FailureNoValidProductId,
                            EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1023);

         // Special client side only statuses
         mStatusMessages.Add(StatusCodeType.FailureEmptyFile,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1024);

         // Under the client-side heading; Uploader sets FailureEmptyFile itself when the file to
         // upload has zero bytes.
         mStatusMessages.Add(StatusCodeType.FailureFileNotFound,
                             EvteTo.VumAutomation.Client40.Resources.StringResources.FileUpload_StatusCode1025);
      }

      /// <summary>
      /// A plain indexer lookup: a code never added in InitializeStatusMessages throws
      /// KeyNotFoundException instead of returning null. Any new StatusCodeType value therefore
      /// needs an entry in the table before it can be shown.
      /// </summary>
      public static string ErrorMessageFromStatusCode(StatusCodeType code)
      {
         return mStatusMessages[code];
      }

      /// <summary>
      /// Shared by all threads; written only by InitializeStatusMessages through the static
      /// constructor and only read after that.
      /// </summary>
      private static Dictionary<StatusCodeType, string> mStatusMessages;
   }
}
