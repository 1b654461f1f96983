/*
 * Holds syslog server address strings that XmlSerializer maps to and from XML.
 */
using System.Xml.Serialization;

namespace EvteTo.VimAutomation.Cloud.Schema {
    public class TenantSyslogServerSettingsType {
        
        private string[] syslogServerIpField;
        
        /// <summary>
        /// Each array item becomes its own SyslogServerIp element, with no wrapping array element
        /// around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SyslogServerIp")]
        public string[] SyslogServerIp {
            get {
                return this.syslogServerIpField;
            }
            set {
                this.syslogServerIpField = value;
            }
        }
    }
}
