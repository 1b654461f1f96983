/*
 * Reads XML replies by first putting every element that has no namespace into a default namespace,
 * then letting the base Spring converter deserialize the result. The whole reply is loaded into an
 * XDocument, renamed in place, and passed on through a fresh reader.
 */
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Spring.Http.Converters.Xml;


namespace EvteTo.VimAutomation.VROps.Views.Util
{
   public class PatchedXmlHttpMessageConverter : XmlSerializableHttpMessageConverter
   {
      public const string DEFAULT_VROPS_NAMESPACE = "http://webservice.evteto.com/vRealizeOpsMgr/1.0/";

      protected override T ReadXml<T>(XmlReader xmlReader)
      {
         return this.PatchedRead<T>(xmlReader);
      }

      private T PatchedRead<T>(XmlReader xmlReader) where T : class
      {
         var xdoc = XDocument.Load(xmlReader);

         if (xdoc.Root != null)
         {
            // The root's own namespace is used when it has one; only a root with no namespace
            // falls back to the constant.
            var defaultNamespace =
               string.IsNullOrEmpty(xdoc.Root.Name.NamespaceName) ?
               DEFAULT_VROPS_NAMESPACE :
               xdoc.Root.Name.NamespaceName;
            // Go through all the elements in the XDoc that have no namespace
            foreach (var element in xdoc.Descendants().Where(element => string.IsNullOrEmpty(element.Name.NamespaceName)))
            {
               PatchElement(element, defaultNamespace);
            }
         }

         var xreader = xdoc.CreateReader();
         // The original reader has already been used up by Load, so the base converter reads the
         // patched document.
         return base.ReadXml<T>(xreader);
      }

      private static void PatchElement(XElement element, string correctNamespace)
      {
         element.Name = XName.Get(element.Name.LocalName, correctNamespace);
      }
   }
}
