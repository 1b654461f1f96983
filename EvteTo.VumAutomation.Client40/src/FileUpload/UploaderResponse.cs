using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvteTo.VumAutomation.Client40.FileUpload
{
    /// <summary>
    /// XML shape of the server reply. Element names must match the server's tags exactly, or the
    /// fields stay at their defaults.
    /// </summary>
    [Serializable]
   [XmlType("response")]
   public class UploaderResponse
   {
      private StatusCodeType _codeType;
      private string _message;
      private string _jobId;
      /// <summary>
      /// The XML serializer rejects negative or non-numeric values with an
      /// InvalidOperationException, which the fallback catch block treats as an unknown error.
      /// </summary>
      private ushort _percentageComplete;
      private string _importedProductId;

      /// <summary>
      /// Provides access to the strongly typed enumerator.
      /// </summary>
      public StatusCodeType CodeType
      {
         get { return _codeType; }
      }

      /// <summary>
      /// Internal XML serialization element.
      /// Don't use this property to set the value.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [XmlElement(ElementName = "statusCode")]
      public int StatusCode
      {
         get { return (int)_codeType; }
         // Casting the int is unchecked. An unknown server code becomes an undefined enum value
         // rather than an error.
         set { _codeType = (StatusCodeType)value; }
      }

      /// <summary>
      /// The error message of the response.
      /// </summary>
      [XmlElement(typeof(string), ElementName = "message")]
      public string Message
      {
         get { return _message; }
         set { _message = value; }
      }

      /// <summary>
      /// Job id of the upload/import job at the server side.
      /// </summary>
      [XmlElement(typeof(string), ElementName = "job-id")]
      public string JobId
      {
         get { return _jobId; }
         set { _jobId = value; }
      }

      /// <summary>
      /// Progress of the job on the server.
      /// 50% - upload
      /// 100% - import
      /// When value is 50 we'll be receiving value for import task progress.
      /// </summary>
      [XmlElement(typeof(ushort), ElementName = "percent-complete")]
      public ushort PercentageComplete
      {
         get { return _percentageComplete; }
         set { _percentageComplete = value; }
      }

      /// <summary>
      /// Product id of the imported upgrade package.
      /// </summary>
      [XmlElement(typeof(string), ElementName = "product-id")]
      public string ImportedProductId
      {
         get { return _importedProductId; }
         set { _importedProductId = value; }
      }

      /// <summary>
      /// Basic assignments, required for xml serialization classes.
      /// </summary>
      public UploaderResponse()
      {
         // A missing statusCode element leaves Success, so an empty response reads as a success.
         _codeType = StatusCodeType.Success;
         _message = string.Empty;
         _jobId = string.Empty;
         _percentageComplete = 0;
         _importedProductId = string.Empty;
      }
   }
}
