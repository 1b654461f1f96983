/*
 * Maps a name and value pair of strings between the namevalue schema object and this view. The
 * constructor with a client copies both strings after the base mapping. ToSchemaObject creates a
 * new namevalue and copies them back in the same order.
 */
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(namevalue))]
   public class Namevalue : ViewBase
   {
      public Namevalue(IRestOperations client, namevalue schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public Namevalue()
      {
      }
      
   protected void PopulateFromSchemaObject(namevalue schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Name = schemaObject.name;
         Value = schemaObject.Value;
      }

      protected void PopulateSchemaObject(namevalue schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.name = Name;
         schemaObject.Value = Value;
      }
      /// <summary>
      /// A fresh namevalue is created on every call, so each returned object is independent of
      /// earlier calls.
      /// </summary>
      protected override object ToSchemaObject() {
         namevalue schemaObject = new namevalue();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the value of name.
      ///</summary>
      public string Name { get; set; }

      ///<summary>
      /// Gets or sets the value of value.
      ///</summary>
      public string Value { get; set; }
   }
}
