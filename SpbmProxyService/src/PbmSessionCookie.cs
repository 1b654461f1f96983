/*
 * SOAP header that carries a session cookie string, serialized as an unqualified vcSessionCookie
 * element.
 */
using System.Xml.Serialization;
using System.Web.Services.Protocols;

namespace SpbmProxyService
{
    [System.Xml.Serialization.XmlRoot(ElementName = "vcSessionCookie", Namespace = "")]
    public class PbmSessionCookie : System.Web.Services.Protocols.SoapHeader
    {
        private string _sessionCookie;

        /// <summary>
        /// XmlText writes the cookie as the element's own text content, not as a nested child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlText(typeof(string))]
        public string VcSessionCookie
        {
            get
            {
                return this._sessionCookie;
            }

            set
            {
                this._sessionCookie = value;
            }
        }
    }
}
