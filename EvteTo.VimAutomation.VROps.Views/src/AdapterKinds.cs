using System;
using Spring.Http;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;
using EvteTo.VimAutomation.VROps;
using EvteTo.VimAutomation.VROps.Binding;
using EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Controller for AdapterKinds Type.
   /// </summary>
   [SchemaType(typeof(adapterKinds))]
   public class AdapterKinds : ViewBase
   {

      /// <summary>
      /// The constructor converts REST application object into a schema object.
      /// </summary>
      /// <param name="client">REST client corresponding to our vROps instance.</param>
      /// <param name="schemaObject">REST schema object defining the controller.</param>
      public AdapterKinds(IRestOperations client, adapterKinds schemaObject) : base(client)
      {
         // Each item in the list becomes an AdapterKind view that shares this client, so the items
         // can call their own operations.
         PopulateFromSchemaObject(schemaObject);
      }
      
      /// <summary>
      /// This form leaves Client unset and the array null.
      /// </summary>
      public AdapterKinds() { }

      protected void PopulateFromSchemaObject(adapterKinds schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // ConvertArray maps the items one by one and keeps their order.
         Adapterkind = ConvertArray<EvteTo.VimAutomation.VROps.Schema.adapterKind, AdapterKind>(schemaObject.adapterkind, x => FromSchemaObject<AdapterKind>(Client, x));
      }

      protected void PopulateSchemaObject(adapterKinds schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // Each AdapterKind is turned back into its schema form through its own ToSchemaObject, so
         // its fields and links are written out as well.
         schemaObject.adapterkind = ConvertArray<AdapterKind, EvteTo.VimAutomation.VROps.Schema.adapterKind>(Adapterkind, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.adapterKind>);
      }

      protected override object ToSchemaObject()
      {
         var schemaObject = new EvteTo.VimAutomation.VROps.Schema.adapterKinds();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }


      /// <summary>
      /// Property referring to element "adapterkind", <em>AdapterkindType[]</em>.
      /// </summary>
      public AdapterKind[] Adapterkind { get; set; }
   }
}
