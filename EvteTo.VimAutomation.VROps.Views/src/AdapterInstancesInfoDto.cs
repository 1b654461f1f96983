/*
 * Wraps a list of adapter instances from the schema layer as a view whose only data is an array of
 * AdapterInstanceInfoDto, each built with this view's client so it can issue its own adapter
 * calls.
 */
using System;
using System.Xml.Serialization;
using Spring.Http;
using Spring.Http.Converters;
using Spring.Http.Converters.Json;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(adapterInstancesInfoDto))]
    public class AdapterInstancesInfoDto
        : ViewBase
    {
        public AdapterInstancesInfoDto(IRestOperations client, adapterInstancesInfoDto schemaObject) 
            : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
        }
        public AdapterInstancesInfoDto()
        {
        }

        protected void PopulateFromSchemaObject(adapterInstancesInfoDto schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each schema element becomes an AdapterInstanceInfoDto that shares this.Client.
            this.Adapterinstance = ConvertArray(schemaObject.adapterinstance, x => FromSchemaObject<AdapterInstanceInfoDto>(this.Client, x));
        }

        protected void PopulateSchemaObject(adapterInstancesInfoDto schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            // Reverse step: each element is turned back into an adapterInstanceInfoDto through
            // ToSchemaObject.
            schemaObject.adapterinstance = ConvertArray(this.Adapterinstance, ToSchemaObject<adapterInstanceInfoDto>);
        }

        /// <summary>
        /// This method supports the API infrastructure and is not intended to be used directly.
        /// </summary>
        /// <remarks>
        /// Converts the current object to its XML schema model equivalent element, a
        /// EvteTo.VimAutomation.VROps.Schema.adapterInstancesInfoDto object.
        /// </remarks>
        protected override Object ToSchemaObject()
        {
            // A new schema object is built on every call.
            var schemaObject = new adapterInstancesInfoDto();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public AdapterInstanceInfoDto[] Adapterinstance { get; set; }
    }
}
