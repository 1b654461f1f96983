// Helper of the SOAP stand-ins (not a real product server): reads a request and writes its answer with the
// serializers the SOAP client replacement builds from the proxy method of the operation, so stand-in and client share
// one message shape (InventoryServiceServer, SrmServer, VumServer), and writes SOAP 1.1 envelopes and faults (also
// VimServer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace StandIn.Servers
{
   internal static class ProxySoap
   {
      public const string SoapEnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

      private static readonly Dictionary<(Type, string), (XmlSerializer Request, XmlSerializer Response)> _serializers =
         new Dictionary<(Type, string), (XmlSerializer, XmlSerializer)>();

      /// <summary>The request and response serializers of the operation of <paramref name="proxy"/>; nulls when the
      /// proxy has no such operation.</summary>
      public static (XmlSerializer Request, XmlSerializer Response) GetSerializers(Type proxy, string operation, string ns)
      {
         lock (_serializers) {
            if (!_serializers.TryGetValue((proxy, operation), out var pair)) {
               var method = proxy.GetMethods().FirstOrDefault(m => m.Name == operation &&
                  m.GetCustomAttribute<SoapDocumentMethodAttribute>() != null);
               if (method != null) {
                  var inMembers = method.GetParameters().Select(p => new XmlReflectionMember {
                     MemberName = p.Name, MemberType = p.ParameterType, XmlAttributes = new XmlAttributes(p),
                  }).ToArray();
                  var outMembers = method.ReturnType == typeof(void) ? new XmlReflectionMember[0] : new[] {
                     new XmlReflectionMember {
                        MemberName = operation + "Result", MemberType = method.ReturnType,
                        XmlAttributes = new XmlAttributes(method.ReturnTypeCustomAttributes), IsReturnValue = true,
                     },
                  };
                  var importer = new XmlReflectionImporter();
                  // One mapping per call, as the SOAP client builds them: mappings of the same member types collide.
                  pair = (XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(operation, ns, inMembers, true) })[0],
                          XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(operation + "Response", ns, outMembers, true) })[0]);
               }
               _serializers[(proxy, operation)] = pair;
            }
            return pair;
         }
      }

      /// <summary>The stand-in's handler of the call (its own non-public method named for the operation) and the
      /// operation's serializers on <paramref name="proxy"/>; nulls where either is missing.</summary>
      public static (MethodInfo Handler, XmlSerializer Request, XmlSerializer Response) FindOperation(object server, Type proxy, XmlElement call, string ns)
      {
         string operation = call?.LocalName;
         if (operation == null) {
            return default;
         }
         var handler = server.GetType().GetMethod(operation, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
         var serializers = GetSerializers(proxy, operation, ns);
         return (handler, serializers.Request, serializers.Response);
      }

      /// <summary>The answer that carries what the handler returned.</summary>
      public static byte[] WriteResult(MethodInfo handler, XmlSerializer response, object result)
      {
         return WriteEnvelope(writer => response.Serialize(writer, handler.ReturnType == typeof(void) ? new object[0] : new[] { result }));
      }

      /// <summary>The first element of the SOAP body, or null.</summary>
      public static XmlElement ReadCall(Stream body)
      {
         var document = new XmlDocument();
         document.Load(body);
         return document.DocumentElement?["Body", SoapEnvelopeNamespace]?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
      }

      public static byte[] WriteEnvelope(Action<XmlWriter> writeBody)
      {
         var output = new MemoryStream();
         using (var writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
            writer.WriteStartDocument();
            writer.WriteStartElement("soapenv", "Envelope", SoapEnvelopeNamespace);
            writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
            writer.WriteStartElement("soapenv", "Body", SoapEnvelopeNamespace);
            writeBody(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
         }
         return output.ToArray();
      }

      /// <summary>A fault whose detail holds one element written by <paramref name="writeDetail"/>.</summary>
      public static byte[] WriteFault(string message, Action<XmlWriter> writeDetail)
      {
         return WriteEnvelope(writer => {
            writer.WriteStartElement("soapenv", "Fault", SoapEnvelopeNamespace);
            writer.WriteElementString("faultcode", "ServerFaultCode");
            writer.WriteElementString("faultstring", message);
            writer.WriteStartElement("detail");
            writeDetail(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
         });
      }
   }
}
