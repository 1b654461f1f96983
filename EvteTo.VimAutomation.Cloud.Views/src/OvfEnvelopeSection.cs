using EvteTo.VimAutomation.Cloud.Schema;

using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Represents an OVF Envelope Section element.
    /// </summary>
    public abstract class OvfEnvelopeSection : Resource
    {
        #region Private members
        private const string HREF_ATTR_NAME = "vcloud:href";

        private XmlAttributeCollection _anyAttr;
        private OvfMsg _info;
        /// <summary>
        /// Defaults to true for sections built without a schema object.
        /// </summary>
        private bool _required = true;

        /// <summary>
        /// Handles any logic specific to OVF envelope sections that must be applied
        /// after updates.
        /// </summary>
        internal void AfterUpdateFromServer()
        {
            // Hacky way to recover href of an OVF section. The href attribute is lost in deserialization
            // because it is expected as a real, explicit field in the SchemaObject object. Therefore, we
            // have to manually recover it after updates.
            if (string.IsNullOrEmpty(Href) && AnyAttr != null)
            {
                // Reached only while Href is still empty, so an href that is already set is never
                // overwritten.
                foreach (XmlAttribute xmlAttr in AnyAttr)
                {
                    // Compares the prefixed name, so an href attribute under any prefix other than
                    // "vcloud" is not matched.
                    if (xmlAttr.Name == HREF_ATTR_NAME)
                    {
                        Href = xmlAttr.Value;
                        // The first matching attribute wins, and later duplicates are ignored.
                        break;
                    }
                }
            }
        }
        #endregion

        internal OvfEnvelopeSection(Section_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            Section_Type schemaObject = (Section_Type)schemaObjectData;

            _required = schemaObject.required;
            // A null AnyAttr stays null, which the recovery tolerates. Any other collection type
            // throws InvalidCastException.
            _anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            _info = SchemaConvertable.ConvertFromSchemaObject<OvfMsg>(schemaObject.Info, client);

            // Must run after _anyAttr is assigned above, because the href recovery reads AnyAttr;
            // calling it earlier would leave Href empty.
            AfterUpdateFromServer();
        }

        public OvfEnvelopeSection(string href, CloudClient client)
            : base(href, client)
        {
        }

        public OvfEnvelopeSection()
            : base()
        {
        }

        /// <summary>
        /// If true, this section must be understood to understand the entire OVF 
        /// document.
        /// </summary>
        public bool Required 
        { 
            get
            {
                return _required;
            }

            set
            {
                _required = value;
            }
        }

        /// <summary>
        /// Is a placeholder for any additional attributes to those defined.
        /// </summary>
        public XmlAttributeCollection AnyAttr
        { 
            get
            {
                return _anyAttr;
            }

            set
            {
                _anyAttr = value;
            }
        }

        /// <summary>
        /// Represents the OVF info field.
        /// </summary>
        public OvfMsg Info 
        { 
            get
            {
                return _info;
            }

            set
            {
                _info = value;
            }
        }
    }
}
