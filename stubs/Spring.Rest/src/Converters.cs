// Stand-in for the Spring.Http.Converters part of Spring.Rest (Spring.NET REST client): the XML converter over
// XmlSerializer.
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Spring.Http.Converters
{
   /// <summary>Turns bodies into objects and back.</summary>
   public interface IHttpMessageConverter
   {
      /// <summary>Media type written and asked for, e.g. application/xml.</summary>
      string MediaType { get; }

      bool CanRead(Type type);

      bool CanWrite(Type type);

      T Read<T>(Stream body) where T : class;

      void Write(object content, Stream body);
   }
}

namespace Spring.Http.Converters.Xml
{
   /// <summary>Reads and writes XML bodies with XmlSerializer.</summary>
   public class XmlSerializableHttpMessageConverter : IHttpMessageConverter
   {
      public string MediaType => "application/xml";

      public virtual bool CanRead(Type type)
      {
         return type.IsClass && type != typeof(string) && type != typeof(object);
      }

      public virtual bool CanWrite(Type type)
      {
         return CanRead(type);
      }

      public T Read<T>(Stream body) where T : class
      {
         using (var reader = XmlReader.Create(body)) {
            return ReadXml<T>(reader);
         }
      }

      public void Write(object content, Stream body)
      {
         using (var writer = XmlWriter.Create(body)) {
            WriteXml(writer, content);
         }
      }

      protected virtual T ReadXml<T>(XmlReader xmlReader) where T : class
      {
         return (T) new XmlSerializer(typeof(T)).Deserialize(xmlReader);
      }

      protected virtual void WriteXml(XmlWriter xmlWriter, object content)
      {
         new XmlSerializer(content.GetType()).Serialize(xmlWriter, content);
      }
   }
}
