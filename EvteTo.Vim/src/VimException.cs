using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// A call failed on the server. MethodFault is the server's fault object (e.g. InvalidLogin, NoPermission),
   /// or null when the fault detail named no known fault.
   /// </summary>
   public class VimException : Exception
   {
      #region Fields

      private static readonly Dictionary<string, XmlSerializer> _faultSerializers = new Dictionary<string, XmlSerializer>();

      private readonly MethodFault _methodFault;

      #endregion

      #region Constructors

      public VimException(string message, MethodFault fault, Exception innerException)
         : base(message, innerException)
      {
         _methodFault = fault;
      }

      #endregion

      #region Properties

      /// <summary>
      /// The server fault object, or null.
      /// </summary>
      public MethodFault MethodFault
      {
         get
         {
            return _methodFault;
         }
      }

      #endregion

      #region Fault detail

      /// <summary>
      /// Makes a VimException from a SOAP fault: its faultstring as message, the fault object of the first
      /// element of its detail (named "&lt;Type&gt;Fault") as MethodFault.
      /// </summary>
      public static VimException FromSoapException(SoapException ex)
      {
         return new VimException(ex.Message, ReadFault(ex.Detail), ex);
      }

      private static MethodFault ReadFault(XmlNode detail)
      {
         if (detail == null)
         {
            return null;
         }

         XmlElement faultElement = null;
         foreach (XmlNode node in detail.ChildNodes)
         {
            faultElement = node as XmlElement;
            if (faultElement != null)
            {
               break;
            }
         }
         if (faultElement == null)
         {
            return null;
         }

         string typeName = faultElement.LocalName;
         if (typeName.EndsWith("Fault") && typeName != "MethodFault" && typeName != "RuntimeFault" && typeName != "VimFault")
         {
            typeName = typeName.Substring(0, typeName.Length - 5);
         }
         Type type = typeof(MethodFault).Assembly.GetType(typeof(MethodFault).Namespace + "." + typeName, false);
         if (type == null || !typeof(MethodFault).IsAssignableFrom(type))
         {
            type = typeof(MethodFault);
         }

         try
         {
            return (MethodFault)GetFaultSerializer(type, faultElement.LocalName, faultElement.NamespaceURI)
               .Deserialize(new XmlNodeReader(faultElement));
         }
         catch (InvalidOperationException)
         {
            // A detail this binding cannot read leaves the fault unknown; the message still tells the error.
            return null;
         }
      }

      private static XmlSerializer GetFaultSerializer(Type type, string elementName, string ns)
      {
         string key = type.Name + "|" + elementName + "|" + ns;
         lock (_faultSerializers)
         {
            XmlSerializer serializer;
            if (!_faultSerializers.TryGetValue(key, out serializer))
            {
               serializer = new XmlSerializer(type, new XmlRootAttribute(elementName) { Namespace = ns });
               _faultSerializers[key] = serializer;
            }
            return serializer;
         }
      }

      #endregion
   }

   /// <summary>
   /// The server did not answer in the vim SOAP protocol (e.g. not SOAP, or not XML).
   /// </summary>
   public class VimProtocolException : Exception
   {
      public VimProtocolException(string message, Exception innerException)
         : base(message, innerException)
      {
      }
   }

   /// <summary>
   /// The server's name could not be resolved.
   /// </summary>
   public class VimEndpointNotFoundException : Exception
   {
      public VimEndpointNotFoundException(string message, Exception innerException)
         : base(message, innerException)
      {
      }
   }

   /// <summary>
   /// No trusted secure channel could be set up with the server (its certificate was refused).
   /// </summary>
   public class VimSecurityNegotiationException : Exception
   {
      public VimSecurityNegotiationException(string message, Exception innerException)
         : base(message, innerException)
      {
      }
   }
}
