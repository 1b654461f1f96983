using Spring.Rest.Client;
using System;
using System.Threading.Tasks;
using System.Xml;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// View over the symptomDefinition schema type; the SchemaType attribute ties this class to that
   /// schema class for conversion in both directions.
   /// </summary>
   [SchemaType(typeof(Schema.symptomDefinition))]
   public class SymptomDefinition : ViewBase
   {
      public SymptomDefinition()
      {
      }

      /// <summary>
      /// Builds a view bound to a REST client so that the update and delete calls below can reach
      /// the server.
      /// </summary>
      public SymptomDefinition(IRestOperations client, Schema.symptomDefinition schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// Copies every schema field into this view; the base class copies its own fields first.
      /// Nested state is converted into a SymptomState view bound to the same client.
      /// </summary>
      protected void PopulateFromSchemaObject(Schema.symptomDefinition schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Name = schemaObject.name;
         // The state is wrapped as a view rather than kept as the raw schema object, so callers
         // work with SymptomState and its Condition.
         State = FromSchemaObject<SymptomState>(Client, schemaObject.state);
         // Unknown extension elements and attributes are carried through unchanged, so a read
         // followed by an update does not drop them.
         Any = schemaObject.Any;
         Id = schemaObject.id;
         AdapterKindKey = schemaObject.adapterKindKey;
         ResourceKindKey = schemaObject.resourceKindKey;
         WaitCycles = schemaObject.waitCycles;
         CancelCycles = schemaObject.cancelCycles;
         AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// Mirror of PopulateFromSchemaObject: every field read there must be written here too, or a
      /// round trip through update will lose it.
      /// </summary>
      protected void PopulateSchemaObject(Schema.symptomDefinition schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.name = Name;
         schemaObject.state = ToSchemaObject<Schema.symptomState>(State);
         schemaObject.Any = Any;
         schemaObject.id = Id;
         schemaObject.adapterKindKey = AdapterKindKey;
         schemaObject.resourceKindKey = ResourceKindKey;
         schemaObject.waitCycles = WaitCycles;
         schemaObject.cancelCycles = CancelCycles;
         schemaObject.AnyAttr = AnyAttr;
      }

      /// <summary>
      /// Produces a fresh schema object on each call, so changes to this view after serialization
      /// do not affect a request already built.
      /// </summary>
      protected override object ToSchemaObject()
      {
         var schemaObject = new Schema.symptomDefinition();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The Name property represents the name element
      /// of the schema. Contains the display name of this SymptomDefinition.
      /// </summary>
      public string Name { get; set; }

      /// <summary>
      /// The State property represents the state element
      /// of the schema. Base state of a symptom.
      /// </summary>
      public SymptomState State { get; set; }

      /// <summary>
      /// The Any property represents the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element
      /// of the schema. Gets or sets the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element.
      /// </summary>
      public XmlElement[] Any { get; set; }

      /// <summary>
      /// The Id property represents the id attribute
      /// of the schema. 
      /// SymptomDefinition identifier. For a user defined symptom, leave this field empty
      /// when creating a new SymptomDefinition.
      /// </summary>
      public string Id { get; set; }

      /// <summary>
      /// The AdapterKindKey property represents the adapterKindKey attribute
      /// of the schema. 
      /// </summary>
      public string AdapterKindKey { get; set; }

      /// <summary>
      /// The ResourceKindKey property represents the resourceKindKey attribute
      /// of the schema. 
      /// </summary>
      public string ResourceKindKey { get; set; }

      /// <summary>
      /// The WaitCycles property represents the waitCycles attribute
      /// of the schema. 
      /// </summary>
      public int WaitCycles { get; set; }

      /// <summary>
      /// The CancelCycles property represents the cancelCycles attribute
      /// of the schema. 
      /// </summary>
      public int CancelCycles { get; set; }

      /// <summary>
      /// The AnyAttr property represents the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute
      /// of the schema. Gets or sets the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute.
      /// </summary>
      public XmlAttribute[] AnyAttr { get; set; }

      /// <summary>
      /// Deletes a certain user-defined symptom definition.
      ///
      /// NOTE: You can only delete user-defined symptom definitions. You cannot delete symptom
      /// definitions that came with adapters or were exported.
      /// </summary>
      /// <method>DELETE</method>
      /// <uri>/api/symptomdefinitions/{id}</uri>
      [EmitterInfo("Operation", "Delete")]
      [EmitterInfo("Href", "/api/symptomdefinitions/{id}")]
      public void DeleteSymptomDefinition()
      {
         // Id fills the {id} template in the route; it must be set, as it is when the view came
         // from the server.
         var requestParameters = new Params();
         AddTemplateArgument(requestParameters, "id", Id);
         // No body is sent and nothing is read back; the server decides whether the definition is
         // user-defined and may refuse the delete.
         Exchange("./api/symptomdefinitions/{id}", Spring.Http.HttpMethod.DELETE, null, requestParameters);
      }

      /// <summary>
      /// Deletes a certain user-defined symptom definition.
      ///
      /// NOTE: You can only delete user-defined symptom definitions. You cannot delete symptom
      /// definitions that came with adapters or were exported.
      /// </summary>
      /// <method>DELETE</method>
      /// <uri>/api/symptomdefinitions/{id}</uri>
      [EmitterInfo("Operation", "Delete")]
      [EmitterInfo("Href", "/api/symptomdefinitions/{id}")]
      public async Task DeleteSymptomDefinitionAsync(System.Threading.CancellationToken cancellationToken)
      {
         // Same request as the synchronous delete, but the token can cancel the exchange.
         var requestParameters = new Params();
         AddTemplateArgument(requestParameters, "id", Id);
         await ExchangeAsync("./api/symptomdefinitions/{id}", Spring.Http.HttpMethod.DELETE, null, requestParameters, cancellationToken);
      }

      /// <summary>
      /// Deletes a certain user-defined symptom definition.
      ///
      /// NOTE: You can only delete user-defined symptom definitions. You cannot delete symptom
      /// definitions that came with adapters or were exported.
      /// </summary>
      /// <method>DELETE</method>
      /// <uri>/api/symptomdefinitions/{id}</uri>
      [EmitterInfo("Operation", "Delete")]
      [EmitterInfo("Href", "/api/symptomdefinitions/{id}")]
      public async Task DeleteSymptomDefinitionAsync()
      {
         // Same request as the synchronous delete, without a cancellation token.
         var requestParameters = new Params();
         AddTemplateArgument(requestParameters, "id", Id);
         await ExchangeAsync("./api/symptomdefinitions/{id}", Spring.Http.HttpMethod.DELETE, null, requestParameters);
      }

      /// <summary>
      /// Updates a certain user-defined symptom definition.
      ///
      /// NOTE: You can only update user-defined symptom definitions. You cannot update symptom
      /// definitions that came with adapters or were exported.
      /// </summary>
      /// <method>PUT</method>
      /// <uri>/api/symptomdefinitions</uri>
      [EmitterInfo("Operation", "Put")]
      [EmitterInfo("Href", "/api/symptomdefinitions")]
      public SymptomDefinition UpdateSymptomDefinition()
      {
         // The route has no id; the server identifies the definition from the Id inside the
         // serialized body.
         var requestParameters = new Params();
         // The whole view is sent as the body, and the server's reply is turned into a new view.
         // This instance is left unchanged, so callers should use the returned object.
         return FromSchemaObject<SymptomDefinition>(Client, ExchangeForMessage<Schema.symptomDefinition>("./api/symptomdefinitions", Spring.Http.HttpMethod.PUT, ToSchemaObject<Schema.symptomDefinition>(this), requestParameters));
      }

      /// <summary>
      /// Updates a certain user-defined symptom definition.
      ///
      /// NOTE: You can only update user-defined symptom definitions. You cannot update symptom
      /// definitions that came with adapters or were exported.
      /// </summary>
      /// <method>PUT</method>
      /// <uri>/api/symptomdefinitions</uri>
      [EmitterInfo("Operation", "Put")]
      [EmitterInfo("Href", "/api/symptomdefinitions")]
      public async Task<SymptomDefinition> UpdateSymptomDefinitionAsync(System.Threading.CancellationToken cancellationToken)
      {
         var requestParameters = new Params();
         // Same as UpdateSymptomDefinition, but the token can cancel the exchange.
         return FromSchemaObject<SymptomDefinition>(Client, await ExchangeForMessageAsync<Schema.symptomDefinition>("./api/symptomdefinitions", Spring.Http.HttpMethod.PUT, ToSchemaObject<Schema.symptomDefinition>(this), requestParameters, cancellationToken));
      }

      /// <summary>
      /// Updates a certain user-defined symptom definition.
      ///
      /// NOTE: You can only update user-defined symptom definitions. You cannot update symptom
      /// definitions that came with adapters or were exported.
      /// </summary>
      /// <method>PUT</method>
      /// <uri>/api/symptomdefinitions</uri>
      [EmitterInfo("Operation", "Put")]
      [EmitterInfo("Href", "/api/symptomdefinitions")]
      public async Task<SymptomDefinition> UpdateSymptomDefinitionAsync()
      {
         var requestParameters = new Params();
         // Same as UpdateSymptomDefinition, without a cancellation token.
         return FromSchemaObject<SymptomDefinition>(Client, await ExchangeForMessageAsync<Schema.symptomDefinition>("./api/symptomdefinitions", Spring.Http.HttpMethod.PUT, ToSchemaObject<Schema.symptomDefinition>(this), requestParameters));
      }
   }
}
