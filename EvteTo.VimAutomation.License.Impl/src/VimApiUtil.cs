/*
 * Holds helpers shared by the license classes: the TraceSource they all write to, and a routine
 * that turns the XML detail of a SoapException into a MethodFault. That routine takes the first
 * child of the detail that is not whitespace and strips a trailing "Fault" from the element name
 * to find a type in the InternalVimApi_50 assembly. It then deserializes the element with
 * XmlSerializer and converts the result with VIConvert.ToVim. Any failure along that path is
 * traced and gives null, so callers can always build their exception, with or without a parsed
 * fault.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.Vim;

using ServiceContent_50 = InternalVimApi_50.ServiceContent;
using InternalvimService_50 = InternalVimApi_50.InternalvimService;

namespace EvteTo.VimAutomation.License.Impl
{
    /// <summary>
    /// Utilities class.
    /// </summary>
    public class VimApiUtil
    {
        /// <summary>
        /// A single static TraceSource named after the API namespace, created once and shared by
        /// every caller.
        /// </summary>
        public static TraceSource Trace
        {
            get { return s_trace; }
        }

        /// <summary>
        /// Translates a SOAP exception into a MethodFault.
        /// </summary>
        /// <param name="soapEx">The SOAP exception</param>
        /// <returns>The VI Server fault</returns>
        public static MethodFault GetVIServerFault(SoapException soapEx) {
            Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] --> {1}.{2}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
            // A null argument is rejected before any parsing; ConvertToVimException always passes
            // the exception it caught, so it is never null there.
            if (soapEx == null) {
                Trace.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "[{0}] ArgumentNullException thrown in {1}.{2}" +
                    "\n[Param]: {3}",
                    DateTime.Now,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    "soapEx");
                throw new ArgumentNullException("soapEx");
            }

            MethodFault fault = null;

            // With no detail element, no parsing is attempted and the method returns null.
            if (soapEx.Detail != null) {
                XmlNode faultElem = null;

                // Whitespace nodes in the detail are skipped, and the loop stops at the first
                // child that is not an XmlWhitespace node.
                foreach (XmlNode node in soapEx.Detail.ChildNodes) {
                    if (node is XmlWhitespace) {
                        continue;
                    } else {
                        faultElem = node;
                        break;
                    }
                }

                if (faultElem != null) {
                    string typeName = faultElem.LocalName;
                    // "Fault" is five characters long, so an element named "InvalidLoginFault"
                    // gives the type name "InvalidLogin"; a name without that suffix is used
                    // unchanged.
                    if (faultElem.LocalName.EndsWith("Fault")) {
                        typeName = typeName.Substring(0, typeName.Length - 5);
                    }

                    try {
                        XmlReader xmlReader = new XmlNodeReader(faultElem);

                        // GetVimType returns null when no such type exists. The XmlSerializer
                        // constructor then throws on the null type, and the catch below turns that
                        // into a null fault.
                        Type type = GetVimType(typeName);

                        // The root keeps the element's full local name, including "Fault", in the
                        // VIM_TNS namespace, so the serializer matches the actual element even
                        // though the type name lacks the suffix.
                        XmlRootAttribute xmlRoot = new XmlRootAttribute(faultElem.LocalName);
                        xmlRoot.Namespace = VIM_TNS;

                        XmlSerializer serializer = new XmlSerializer(type, xmlRoot);

                        object faultObject = serializer.Deserialize(xmlReader);

                        // The "as" cast gives null when the converted object is not a MethodFault,
                        // so that case also returns null instead of throwing.
                        fault = VIConvert.ToVim(faultObject) as MethodFault;
                    } catch (Exception ex) {
                        Trace.TraceEvent(
                            TraceEventType.Error,
                            0,
                            "[{0}] An exception of type '{1}' occurred in {2}.{3}" +
                            "\n[Message]: {4}" +
                            "\n[Stack]: {5}",
                            DateTime.Now,
                            ex.GetType().FullName,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name,
                            ex.Message,
                            ex.StackTrace);
                        // Any exception from reading, type lookup, deserialization or conversion
                        // is traced and swallowed, so callers get null rather than a second
                        // exception.
                        fault = null;
                    }
                }
            }

            Trace.TraceEvent(
                TraceEventType.Verbose,
                0,
                "[{0}] <-- {1}.{2} returning {3}",
                DateTime.Now,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                fault);
            return fault;
        }

        #region private members
        /// <summary>
        /// Namespace of the fault elements, used for the XML root when deserializing.
        /// </summary>
        private const string VIM_TNS = "urn:internalvim25";
        private const string VIM_API_NAMESPACE = "InternalVimApi_50";
        /// <summary>
        /// Prefixes the namespace and searches the assembly that defines the server API types;
        /// passing false makes GetType return null on a miss instead of throwing.
        /// </summary>
        private static Type GetVimType(string typeName) {
            Assembly asm = typeof(InternalVimApi_50.ManagedObjectReference).Assembly;
            typeName = VIM_API_NAMESPACE + "." + typeName;

            return asm.GetType(typeName, false);
        }
        #endregion
        #region private static fields
        /// <summary>
        ///     Writes traces.
        /// </summary>
        private static TraceSource s_trace = new TraceSource(VIM_API_NAMESPACE);
        #endregion
    }
}
