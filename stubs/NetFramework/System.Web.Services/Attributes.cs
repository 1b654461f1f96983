// Stands in for the System.Web.Services attributes and enums of the .NET Framework that .NET 10 lacks: the members
// the generated SOAP proxies of this project use. SoapHttpClientProtocol reads them when it builds a call.
using System;

namespace System.Web.Services
{
   /// <summary>Names the WSDL binding a proxy class implements; its Namespace is the default request namespace.</summary>
   [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
   public sealed class WebServiceBindingAttribute : Attribute
   {
      public WebServiceBindingAttribute() { }

      public WebServiceBindingAttribute(string name) { Name = name; }

      public WebServiceBindingAttribute(string name, string ns) { Name = name; Namespace = ns; }

      public string Name { get; set; }

      public string Namespace { get; set; }
   }
}

namespace System.Web.Services.Description
{
   /// <summary>How the message parts are written; only Literal is spoken.</summary>
   public enum SoapBindingUse
   {
      Default,
      Encoded,
      Literal,
   }
}

namespace System.Web.Services.Protocols
{
   using System.Web.Services.Description;

   /// <summary>Whether the parameters sit in one wrapper element named after the operation (Wrapped) or
   /// directly in the SOAP body (Bare).</summary>
   public enum SoapParameterStyle
   {
      Default,
      Bare,
      Wrapped,
   }

   /// <summary>Direction of a SOAP header member.</summary>
   [Flags]
   public enum SoapHeaderDirection
   {
      In = 1,
      Out = 2,
      InOut = In | Out,
      Fault = 4,
   }

   /// <summary>Marks a proxy method as a document-style SOAP operation.</summary>
   [AttributeUsage(AttributeTargets.Method)]
   public sealed class SoapDocumentMethodAttribute : Attribute
   {
      public SoapDocumentMethodAttribute() { }

      public SoapDocumentMethodAttribute(string action) { Action = action; }

      /// <summary>The SOAPAction HTTP header.</summary>
      public string Action { get; set; }

      /// <summary>The request wrapper element; the method name when empty.</summary>
      public string RequestElementName { get; set; }

      public string RequestNamespace { get; set; }

      /// <summary>The response wrapper element; the method name plus "Response" when empty.</summary>
      public string ResponseElementName { get; set; }

      public string ResponseNamespace { get; set; }

      public SoapBindingUse Use { get; set; }

      public SoapParameterStyle ParameterStyle { get; set; }
   }

   /// <summary>Class-wide defaults for the document-style methods of a proxy.</summary>
   [AttributeUsage(AttributeTargets.Class)]
   public sealed class SoapDocumentServiceAttribute : Attribute
   {
      public SoapDocumentServiceAttribute() { }

      public SoapDocumentServiceAttribute(SoapBindingUse use) { Use = use; }

      public SoapDocumentServiceAttribute(SoapBindingUse use, SoapParameterStyle paramStyle)
      {
         Use = use;
         ParameterStyle = paramStyle;
      }

      public SoapBindingUse Use { get; set; }

      public SoapParameterStyle ParameterStyle { get; set; }
   }

   /// <summary>Base class of the SOAP header types; a derived class is written with XmlSerializer.</summary>
   public abstract class SoapHeader
   {
   }

   /// <summary>Names the proxy field or property that holds a SOAP header of a method.</summary>
   [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
   public sealed class SoapHeaderAttribute : Attribute
   {
      public SoapHeaderAttribute(string memberName)
      {
         MemberName = memberName;
         Direction = SoapHeaderDirection.In;
      }

      public string MemberName { get; set; }

      public SoapHeaderDirection Direction { get; set; }
   }
}
