/*
 * Represents an email notification template as a view that converts to and from
 * Schema.emailTemplate and sends REST calls to the notification email template endpoints. The
 * constructor fills the properties from a schema object. ToSchemaObject rebuilds a schema object
 * from them for request bodies. Each remote operation comes in three forms: synchronous,
 * asynchronous with a cancellation token, and asynchronous without one. Calls that address one
 * template read Id when they run. Replies come back as new view objects built with this view's
 * Client, and this instance is left unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using Spring.Rest.Client;
using Spring.Http;
using System.Net.Security;
using Annotations = EvteTo.VimAutomation.VROps.Schema.Annotations;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    #region EmailTemplate
    /// <summary>
    /// The SchemaType attribute names Schema.emailTemplate, the same type the constructor reads
    /// from and ToSchemaObject produces.
    /// </summary>
    [SchemaType(typeof(Schema.emailTemplate))]
    public class  EmailTemplate : ViewBase{
        
        /// <summary>
        /// By C# rules the base constructor runs first with the client, before the body copies the
        /// schema values, so whatever the base sets up from the client exists when population runs.
        /// </summary>
        public EmailTemplate(IRestOperations client, Schema.emailTemplate schemaObject) : 
                base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        /// <summary>
        /// Builds an empty view with no client given to the base. Strings and arrays stay null and
        /// Html stays false until they are set.
        /// </summary>
        public EmailTemplate() : 
                base() {
        }
        
        /// <summary>
        /// This method takes the more specific schema type and calls base.PopulateFromSchemaObject
        /// explicitly, so inherited fields are filled before this class copies its own.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.emailTemplate schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Name = schemaObject.name;
            this.Template = schemaObject.template;
            // The extra XML elements and attributes are moved between view and schema object as
            // they are, so a read followed by a write carries them along.
            this.Any = schemaObject.Any;
            this.Id = schemaObject.id;
            // Html is a plain Boolean with no companion flag, so whatever it holds, including
            // false, is written back by PopulateSchemaObject.
            this.Html = schemaObject.html;
            this.AnyAttr = schemaObject.AnyAttr;
        }
        
        /// <summary>
        /// This is the reverse of PopulateFromSchemaObject. It writes the base fields first and
        /// then each property into a schema object the caller supplies. In this file its only
        /// caller is ToSchemaObject.
        /// </summary>
        protected void PopulateSchemaObject(Schema.emailTemplate schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = this.Name;
            schemaObject.template = this.Template;
            schemaObject.Any = this.Any;
            schemaObject.id = this.Id;
            schemaObject.html = this.Html;
            schemaObject.AnyAttr = this.AnyAttr;
        }
        
        /// <summary>
        /// Builds a new Schema.emailTemplate on every call, so reassigning fields of a returned
        /// object does not change this view or later results.
        /// </summary>
        protected override object ToSchemaObject() {
            Schema.emailTemplate schemaObject = new  Schema.emailTemplate();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Name of the email template
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Renderable freemarker template
        /// </summary>
        public String Template { get; set; }

        /// <summary>
        /// Any array
        /// </summary>
        public XmlElement[] Any { get; set; }

        /// <summary>
        /// Id of the email template
        /// </summary>
        public String Id { get; set; }
        
        /// <summary>
        /// Optional flag to mention if email notif body contains HTML tags
        /// </summary>
        public Boolean Html { get; set; }

        /// <summary>
        /// Any attributes
        /// </summary>
        public XmlAttribute[] AnyAttr { get; set; }
        
        /// <summary>
        /// Delete an email template
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}")]
        [EmitterInfo("Operation", "Delete")]
        
        public void DeleteEmailTemplate() {
        		 // Deletes the template named by Id. The id is supplied as the value for the {id}
        		 // placeholder in the path, and the body is null. For example, with Id "t1" the
        		 // "id" argument carries "t1" for that segment. The properties of this instance
        		 // are not touched.
        		 ViewBase.Params param = new  ViewBase.Params();
        		 ViewBase.AddTemplateArgument(param,  "id", this.Id);

            base.Exchange( "./api/notifications/email/templates/{id}", HttpMethod.DELETE, null, param);
        }
        /// <summary>
        /// Delete an email template
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}")]
        [EmitterInfo("Operation", "Delete")]
        
        public async Task DeleteEmailTemplateAsync(CancellationToken cancellationToken) {
        		 // Sends the same request as DeleteEmailTemplate, but awaited, and forwards the
        		 // token to ExchangeAsync so the caller can cancel the pending exchange.
        		 ViewBase.Params param = new  ViewBase.Params();
        		 ViewBase.AddTemplateArgument(param,  "id", this.Id);

            await base.ExchangeAsync( "./api/notifications/email/templates/{id}", HttpMethod.DELETE, null, param, cancellationToken);
        }
        /// <summary>
        /// Delete an email template
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}")]
        [EmitterInfo("Operation", "Delete")]
        
        public async Task DeleteEmailTemplateAsync() {
        		 // This overload has no token and calls the ExchangeAsync overload that takes
        		 // none.
        		 ViewBase.Params param = new  ViewBase.Params();
        		 ViewBase.AddTemplateArgument(param,  "id", this.Id);

            await base.ExchangeAsync( "./api/notifications/email/templates/{id}", HttpMethod.DELETE, null, param);
        }
        /// <summary>
        /// Update an existing email notification config
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates")]
        [EmitterInfo("Operation", "Put")]
        
        public  EvteTo.VimAutomation.VROps.Views.EmailTemplate UpdateEmailTemplate() {
            // Updates the template with a PUT to the collection path. That path has no {id}, so
            // the params stay empty, and the only id sent is the one written into the body from
            // Id.
            var param = new ViewBase.Params();
            
            // The body is this view converted to Schema.emailTemplate. The reply is read as the
            // same schema type and wrapped in a new EmailTemplate with the same Client. This
            // instance is not refreshed from the reply, so callers who need the server's values
            // must use the returned object.
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.EmailTemplate>(Client, base.ExchangeForMessage<Schema.emailTemplate>( "./api/notifications/email/templates", HttpMethod.PUT, ToSchemaObject<Schema.emailTemplate>(this), param));
        }
        /// <summary>
        /// Update an existing email notification config
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates")]
        [EmitterInfo("Operation", "Put")]
        
        public async Task<EvteTo.VimAutomation.VROps.Views.EmailTemplate> UpdateEmailTemplateAsync(CancellationToken cancellationToken) {
            // This is the async form of UpdateEmailTemplate. It forwards the cancellation token to
            // ExchangeForMessageAsync, and its body and result handling are the same.
            var param = new ViewBase.Params();
            
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.EmailTemplate>(Client, await base.ExchangeForMessageAsync<Schema.emailTemplate>( "./api/notifications/email/templates", HttpMethod.PUT, ToSchemaObject<Schema.emailTemplate>(this), param, cancellationToken));
        }
        /// <summary>
        /// Update an existing email notification config
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates")]
        [EmitterInfo("Operation", "Put")]
        
        public async Task<EvteTo.VimAutomation.VROps.Views.EmailTemplate> UpdateEmailTemplateAsync() {
            // This async form takes no token. It sends the same PUT and returns a new
            // EmailTemplate built from the reply.
            var param = new ViewBase.Params();
            
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.EmailTemplate>(Client, await base.ExchangeForMessageAsync<Schema.emailTemplate>( "./api/notifications/email/templates", HttpMethod.PUT, ToSchemaObject<Schema.emailTemplate>(this), param));
        }
        /// <summary>
        /// Set condition for an existing email notification template for applying filter by including the conditions
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}/conditions")]
        [EmitterInfo("Operation", "Post")]
        
        public  EvteTo.VimAutomation.VROps.Views.EmailTemplateCondition SetEmailCondition(EmailTemplateCondition input) {
            // Posts a condition to this template's conditions path. The template comes from Id and
            // the body from the input view converted to Schema.emailTemplateCondition. The reply
            // is wrapped in a new EmailTemplateCondition with this view's Client.
            var param = new ViewBase.Params();
            ViewBase.AddTemplateArgument(param,  "id", Id);
            
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.EmailTemplateCondition>(Client, base.ExchangeForMessage<Schema.emailTemplateCondition>( "./api/notifications/email/templates/{id}/conditions", HttpMethod.POST, ToSchemaObject<Schema.emailTemplateCondition>(input), param));
        }
        /// <summary>
        /// Set condition for an existing email notification template for applying filter by including the conditions
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}/conditions")]
        [EmitterInfo("Operation", "Post")]
        
        public async Task<EvteTo.VimAutomation.VROps.Views.EmailTemplateCondition> SetEmailConditionAsync(CancellationToken cancellationToken, EmailTemplateCondition input) {
            // In this overload the token comes before input in the parameter list. It is forwarded
            // to ExchangeForMessageAsync with the same path, id argument and body.
            var param = new ViewBase.Params();
            ViewBase.AddTemplateArgument(param,  "id", Id);
            
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.EmailTemplateCondition>(Client, await base.ExchangeForMessageAsync<Schema.emailTemplateCondition>( "./api/notifications/email/templates/{id}/conditions", HttpMethod.POST, ToSchemaObject<Schema.emailTemplateCondition>(input), param, cancellationToken));
        }
        /// <summary>
        /// Set condition for an existing email notification template for applying filter by including the conditions
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}/conditions")]
        [EmitterInfo("Operation", "Post")]
        
        public async Task<EvteTo.VimAutomation.VROps.Views.EmailTemplateCondition> SetEmailConditionAsync(EmailTemplateCondition input) {
            // This overload takes no token and otherwise sends the same POST as SetEmailCondition.
            var param = new ViewBase.Params();
            ViewBase.AddTemplateArgument(param,  "id", Id);
            
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.EmailTemplateCondition>(Client, await base.ExchangeForMessageAsync<Schema.emailTemplateCondition>( "./api/notifications/email/templates/{id}/conditions", HttpMethod.POST, ToSchemaObject<Schema.emailTemplateCondition>(input), param));
        }
        /// <summary>
        /// Unsets the condition applied for notification template
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}/conditions")]
        [EmitterInfo("Operation", "Delete")]
        
        public void UnsetEmailCondition() {
        		 // Removes the condition on this template with a DELETE and no body. It uses the
        		 // same conditions path that SetEmailCondition posts to and GetEmailConditions
        		 // reads.
        		 ViewBase.Params param = new  ViewBase.Params();
        		 ViewBase.AddTemplateArgument(param,  "id", this.Id);

            base.Exchange( "./api/notifications/email/templates/{id}/conditions", HttpMethod.DELETE, null, param);
        }
        /// <summary>
        /// Unsets the condition applied for notification template
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}/conditions")]
        [EmitterInfo("Operation", "Delete")]
        
        public async Task UnsetEmailConditionAsync(CancellationToken cancellationToken) {
        		 // This is the awaited form of UnsetEmailCondition. The token goes to
        		 // ExchangeAsync.
        		 ViewBase.Params param = new  ViewBase.Params();
        		 ViewBase.AddTemplateArgument(param,  "id", this.Id);

            await base.ExchangeAsync( "./api/notifications/email/templates/{id}/conditions", HttpMethod.DELETE, null, param, cancellationToken);
        }
        /// <summary>
        /// Unsets the condition applied for notification template
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}/conditions")]
        [EmitterInfo("Operation", "Delete")]
        
        public async Task UnsetEmailConditionAsync() {
        		 // This is the awaited form without a token. It sends the same DELETE on the
        		 // conditions path.
        		 ViewBase.Params param = new  ViewBase.Params();
        		 ViewBase.AddTemplateArgument(param,  "id", this.Id);

            await base.ExchangeAsync( "./api/notifications/email/templates/{id}/conditions", HttpMethod.DELETE, null, param);
        }
        /// <summary>
        /// Get the conditions created for the email notification template
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}/conditions")]
        [EmitterInfo("Operation", "Get")]
        
        public  EvteTo.VimAutomation.VROps.Views.EmailTemplateConditions GetEmailConditions() {
        		 // Reads the conditions of the template named by Id with a GET and no body. The
        		 // reply is read as Schema.emailTemplateConditions and wrapped in an
        		 // EmailTemplateConditions view built with this view's Client.
        		 ViewBase.Params param = new  ViewBase.Params();
        		 ViewBase.AddTemplateArgument(param,  "id", this.Id);

            
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.EmailTemplateConditions>(Client, base.ExchangeForMessage<Schema.emailTemplateConditions>( "./api/notifications/email/templates/{id}/conditions", HttpMethod.GET, null, param));
        }
        /// <summary>
        /// Get the conditions created for the email notification template
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}/conditions")]
        [EmitterInfo("Operation", "Get")]
        
        public async Task<EvteTo.VimAutomation.VROps.Views.EmailTemplateConditions> GetEmailConditionsAsync(CancellationToken cancellationToken) {
        		 // This async GET forwards the token to ExchangeForMessageAsync and returns the
        		 // same kind of wrapped result.
        		 ViewBase.Params param = new  ViewBase.Params();
        		 ViewBase.AddTemplateArgument(param,  "id", this.Id);

            
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.EmailTemplateConditions>(Client, await base.ExchangeForMessageAsync<Schema.emailTemplateConditions>( "./api/notifications/email/templates/{id}/conditions", HttpMethod.GET, null, param, cancellationToken));
        }
        /// <summary>
        /// Get the conditions created for the email notification template
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/email/templates/{id}/conditions")]
        [EmitterInfo("Operation", "Get")]
        
        public async Task<EvteTo.VimAutomation.VROps.Views.EmailTemplateConditions> GetEmailConditionsAsync() {
        		 // This async GET takes no token. Apart from that it matches GetEmailConditions.
        		 ViewBase.Params param = new  ViewBase.Params();
        		 ViewBase.AddTemplateArgument(param,  "id", this.Id);

            
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.EmailTemplateConditions>(Client, await base.ExchangeForMessageAsync<Schema.emailTemplateConditions>( "./api/notifications/email/templates/{id}/conditions", HttpMethod.GET, null, param));
        }
    }
    #endregion
}
