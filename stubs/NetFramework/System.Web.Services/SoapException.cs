// Stands in for System.Web.Services.Protocols.SoapException and InvokeCompletedEventArgs of the .NET Framework
// (missing on .NET 10): a SOAP fault as SoapHttpClientProtocol reads it, and the result of an InvokeAsync call.
using System;
using System.ComponentModel;
using System.Xml;

namespace System.Web.Services.Protocols
{
   /// <summary>A SOAP fault returned by the server: faultstring as Message, faultcode as Code,
   /// faultactor as Actor and the detail element (with the fault objects as children) as Detail.</summary>
   public class SoapException : SystemException
   {
      public SoapException() { }

      public SoapException(string message, XmlQualifiedName code)
         : this(message, code, null, null, null)
      {
      }

      public SoapException(string message, XmlQualifiedName code, Exception innerException)
         : this(message, code, null, null, innerException)
      {
      }

      public SoapException(string message, XmlQualifiedName code, string actor)
         : this(message, code, actor, null, null)
      {
      }

      public SoapException(string message, XmlQualifiedName code, string actor, XmlNode detail)
         : this(message, code, actor, detail, null)
      {
      }

      public SoapException(string message, XmlQualifiedName code, string actor, XmlNode detail, Exception innerException)
         : base(message, innerException)
      {
         Code = code ?? XmlQualifiedName.Empty;
         Actor = actor ?? string.Empty;
         Detail = detail;
      }

      public XmlQualifiedName Code { get; }

      public string Actor { get; }

      /// <summary>The &lt;detail&gt; element of the fault, or null when the fault had none.</summary>
      public XmlNode Detail { get; }
   }

   /// <summary>What SoapHttpClientProtocol.InvokeAsync hands to its completion callback.</summary>
   public class InvokeCompletedEventArgs : AsyncCompletedEventArgs
   {
      private readonly object[] _results;

      internal InvokeCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
         : base(error, cancelled, userState)
      {
         _results = results;
      }

      /// <summary>The return value followed by the out parameters; null when the call failed.</summary>
      public object[] Results
      {
         get { return _results; }
      }
   }
}
