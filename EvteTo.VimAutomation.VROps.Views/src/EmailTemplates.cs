/*
 * Wraps the list of email templates and converts it between Schema.emailTemplates and an array of
 * EmailTemplate views. Each element becomes a full EmailTemplate built with the container's
 * Client, so the REST methods of EmailTemplate can be called on items read this way.
 */
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Spring.Rest.Client;
using Spring.Http;
using System.Net.Security;
using Annotations = EvteTo.VimAutomation.VROps.Schema.Annotations;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    #region EmailTemplates
    [SchemaType(typeof(Schema.emailTemplates))]
    public class  EmailTemplates : ViewBase{
        
        /// <summary>
        /// The base receives the client before PopulateFromSchemaObject runs, and the element
        /// lambda then reads it through this.Client.
        /// </summary>
        public EmailTemplates(IRestOperations client, Schema.emailTemplates schemaObject) : 
                base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public EmailTemplates() : 
                base() {
        }
        
        protected void PopulateFromSchemaObject(Schema.emailTemplates schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Emailtemplate = ViewBase.ConvertArray<emailTemplate, EmailTemplate>(schemaObject.emailtemplate, (x => ViewBase.FromSchemaObject<EmailTemplate>(this.Client, x)));
        }
        
        protected void PopulateSchemaObject(Schema.emailTemplates schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            // Writing goes through ViewBase.ToSchemaObject per element, which gives each template
            // its own new schema object.
            schemaObject.emailtemplate = ViewBase.ConvertArray<EmailTemplate, emailTemplate>(this.Emailtemplate, ViewBase.ToSchemaObject<emailTemplate>);
        }
        
        protected override object ToSchemaObject() {
            Schema.emailTemplates schemaObject = new  Schema.emailTemplates();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>
        /// This is a plain auto-property. Its contents reach the schema side only through
        /// PopulateSchemaObject.
        /// </summary>
        public EmailTemplate[] Emailtemplate { get; set; }
    }
    #endregion
}
