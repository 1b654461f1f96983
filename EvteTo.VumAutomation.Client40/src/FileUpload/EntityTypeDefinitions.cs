using System;
using System.Xml.Serialization;

namespace EvteTo.VumAutomation.Client40.FileUpload
{
   /// <summary>
   /// Stage at which the uploader was running, used to tell where a failure happened; None is the
   /// default zero value.
   /// </summary>
   public enum UploaderTask
   {
      None = 0, //The application failed at before any tasks could be executed
      Login, //The application failed to log on vCenter
      WriteFileStream, //Executing WriteFileStreamToTempDir
      /// <summary>
      /// Stage during which the server-side import status is polled after the file is written.
      /// </summary>
      CheckImportStatus
   };

   #region delegate definitions

   /// <summary>
   /// The delegate that should be used when handling the DataTransferProgressChanged event of the MasterData
   /// </summary>
   public delegate void DataTransferEventHandler(Object sender, DataTransferEventArgs e);

   /// <summary>
   /// Use this delegate when handling import upgrade progress changed event.
   /// </summary>
   public delegate void ImportUpgradeProgressChangedEventHandler(Object sender, int percentageComplete);

   #endregion

   #region Enums

   /// <summary>
   /// Values of the statusCodeType enumeration.
   /// 1000 - 1999 Success
   /// 2000 - 2999 Failure
   /// 3000 - 9999 Other
   /// </summary>
   [Serializable]
   [XmlType("statusCodeType")]
   public enum StatusCodeType
   {
      /// <summary>
      /// The values run 1001 to 1025 with no gaps and mix success and failure in the 1000 range, so
      /// the ranges in the summary do not classify them; test against specific members.
      /// </summary>
      Success = 1001,
      FailureFileExists = 1002,
      FailureNonExistingUser = 1003,
      FailureNoPrivileges = 1004,
      FailureNoVUMConnection = 1005,
      FailureFileIntegrityCheck = 1006,
      FailureNotEnoughSpace = 1007,
      FailureInvalidParameters = 1008,
      FailureExtractPackage = 1009,
      FailureInvalidSession = 1010,
      FailureInvalidJobId = 1011,
      /// <summary>
      /// Second success value: the job was accepted and is still running, so it is not yet
      /// finished.
      /// </summary>
      SuccessJobAcceptedAndRunning = 1012,
      FailureUnknownError = 1013,
      FailureInvalidChecksum = 1014,
      FailurePersistPackage = 1015,
      FailureUnsupportedFile = 1016,
      FailureWebException = 1017,
      FailureIOException = 1018,
      FailureXmlDeserialization = 1019,
      /// <summary>
      /// These two values mean another login or upload is already in progress rather than that the
      /// request itself was bad.
      /// </summary>
      FailureLoginRunning = 1020,
      FailureUploadRunning = 1021,
      FailureCanceledByUser = 1022,
      FailureNoValidProductId = 1023,
      FailureEmptyFile = 1024,
      FailureFileNotFound = 1025
   }

   #endregion
}
