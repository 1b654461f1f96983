/*
 * Carries an error reply as a view. It holds a message, an HTTP status code and an application
 * error code, plus nested parts for input location, validation failures, extra name-value details,
 * links and an extension. Reading and writing walk the same fields in the same order. Single
 * nested objects go through ViewBase.FromSchemaObject or ToSchemaObject, arrays through
 * ViewBase.ConvertArray, and strings, numbers and the XML arrays through plain assignment. Every
 * nested view is created with this view's Client.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Spring.Rest.Client;
using Spring.Http;
using System.Net.Security;
using Annotations = EvteTo.VimAutomation.VROps.Schema.Annotations;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    #region ErrorMessage
    [SchemaType(typeof(Schema.errorMessage))]
    public class  ErrorMessage : ViewBase{
        
        /// <summary>
        /// The client is set on the base before population, and every nested conversion below reads
        /// it through this.Client.
        /// </summary>
        public ErrorMessage(IRestOperations client, Schema.errorMessage schemaObject) : 
                base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public ErrorMessage() : 
                base() {
        }
        
        protected void PopulateFromSchemaObject(Schema.errorMessage schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Message = schemaObject.message;
            // Single nested objects are wrapped as views with the same Client, so
            // InputBodyLocation and Extension expose views, not raw schema objects.
            this.InputBodyLocation = ViewBase.FromSchemaObject<InputBodyLocation>(this.Client, schemaObject.inputBodyLocation);
            // Each array of failures, name-value pairs and links is converted element by element
            // into its view type by the lambda, and each element gets this.Client.
            this.ValidationFailures = ViewBase.ConvertArray<validationFailure, ValidationFailure>(schemaObject.validationFailures, (x => ViewBase.FromSchemaObject<ValidationFailure>(this.Client, x)));
            this.MoreInformation = ViewBase.ConvertArray<Schema.namevalue, Namevalue>(schemaObject.moreInformation, (x => ViewBase.FromSchemaObject<Namevalue>(this.Client, x)));
            this.Links = ViewBase.ConvertArray<Schema.linkTag, LinkTag>(schemaObject.links, (x => ViewBase.FromSchemaObject<LinkTag>(this.Client, x)));
            this.Extension = ViewBase.FromSchemaObject<Extension>(this.Client, schemaObject.extension);
            this.Any = schemaObject.Any;
            // Both codes are plain Int32 with no companion flag. A new ErrorMessage holds 0 for
            // each, and PopulateSchemaObject writes that 0 back.
            this.HttpStatusCode = schemaObject.httpStatusCode;
            this.ApiErrorCode = schemaObject.apiErrorCode;
            this.AnyAttr = schemaObject.AnyAttr;
        }
        
        protected void PopulateSchemaObject(Schema.errorMessage schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.message = this.Message;
            // Writing mirrors reading. Each nested view is turned back into its schema type
            // through ViewBase.ToSchemaObject before it is assigned.
            schemaObject.inputBodyLocation = ViewBase.ToSchemaObject<Schema.inputBodyLocation>(this.InputBodyLocation);
            // Arrays go back through ConvertArray with ViewBase.ToSchemaObject as the per-element
            // converter, one schema object for each view.
            schemaObject.validationFailures = ViewBase.ConvertArray<ValidationFailure, validationFailure>(this.ValidationFailures, ViewBase.ToSchemaObject<validationFailure>);
            schemaObject.moreInformation = ViewBase.ConvertArray<Namevalue, Schema.namevalue>(this.MoreInformation, ViewBase.ToSchemaObject<Schema.namevalue>);
            schemaObject.links = ViewBase.ConvertArray<LinkTag, Schema.linkTag>(this.Links, ViewBase.ToSchemaObject<Schema.linkTag>);
            schemaObject.extension = ViewBase.ToSchemaObject<Schema.extension>(this.Extension);
            schemaObject.Any = this.Any;
            schemaObject.httpStatusCode = this.HttpStatusCode;
            schemaObject.apiErrorCode = this.ApiErrorCode;
            schemaObject.AnyAttr = this.AnyAttr;
        }
        
        /// <summary>
        /// Builds a new Schema.errorMessage on each call and fills it through PopulateSchemaObject,
        /// which also rebuilds every nested schema object.
        /// </summary>
        protected override object ToSchemaObject() {
            Schema.errorMessage schemaObject = new  Schema.errorMessage();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Error message.
        /// </summary>

        public String Message { get; set; }
        
        /// <summary>
        /// Specifies where the input causing the error resides physically.
        /// </summary>

        public InputBodyLocation InputBodyLocation { get; set; }
        
        /// <summary>
        /// Validation failures, if any, for the input causing the error.
        /// </summary>

        public ValidationFailure[] ValidationFailures { get; set; }
        
        /// <summary>
        /// More information about the error.
        /// </summary>


        public Namevalue[] MoreInformation { get; set; }
        
        /// <summary>
        /// Related links.
        /// </summary>


        public LinkTag[] Links { get; set; }
        
        /// <summary>
        /// Extension specific information, if any.
        /// </summary>

        public Extension Extension { get; set; }
        
        /// <summary>
        /// Any
        /// </summary>

        public XmlElement[] Any { get; set; }
        
        /// <summary>
        /// The error HTTP status code, if any.
        /// </summary>

        public Int32 HttpStatusCode { get; set; }
        
        /// <summary>
        /// Application specific error code.
        /// </summary>
        public Int32 ApiErrorCode { get; set; }

        /// <summary>
        /// Any attributes
        /// </summary>

        public XmlAttribute[] AnyAttr { get; set; }
    }
    #endregion
}
