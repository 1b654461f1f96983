/*
 * Wraps the array of conditions returned for an email template and converts the whole array
 * between Schema.emailTemplateConditions and EmailTemplateCondition views in both directions.
 * Reading builds one view per schema element, each given the container's Client. Writing turns
 * each view back into a schema element through ViewBase.ToSchemaObject.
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
    #region EmailTemplateConditions
    [SchemaType(typeof(Schema.emailTemplateConditions))]
    public class  EmailTemplateConditions : ViewBase{
        
        /// <summary>
        /// The client reaches the base before population runs, so the element lambda that reads
        /// this.Client sees the client passed here.
        /// </summary>
        public EmailTemplateConditions(IRestOperations client, Schema.emailTemplateConditions schemaObject) : 
                base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public EmailTemplateConditions() : 
                base() {
        }
        
        protected void PopulateFromSchemaObject(Schema.emailTemplateConditions schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            // The lambda captures this, so each element is converted with Client as it stands when
            // this method runs.
            this.Emailtemplatecondition = ViewBase.ConvertArray<emailTemplateCondition, EmailTemplateCondition>(schemaObject.emailtemplatecondition, (x => ViewBase.FromSchemaObject<EmailTemplateCondition>(this.Client, x)));
        }
        
        protected void PopulateSchemaObject(Schema.emailTemplateConditions schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.emailtemplatecondition = ViewBase.ConvertArray<EmailTemplateCondition, emailTemplateCondition>(this.Emailtemplatecondition, ViewBase.ToSchemaObject<emailTemplateCondition>);
        }
        
        protected override object ToSchemaObject() {
            Schema.emailTemplateConditions schemaObject = new  Schema.emailTemplateConditions();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        /// <summary>
        /// This is a plain auto-property, so assigning it changes no schema object until
        /// ToSchemaObject is called.
        /// </summary>
        public EmailTemplateCondition[] Emailtemplatecondition { get; set; }
    }
    #endregion
}
