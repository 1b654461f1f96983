using System;
using Spring.Rest.Client;
using Spring.Http;
using System.Linq;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Service health
   /// </summary>
   [SchemaType(typeof(serviceHealth))]
   public class ServiceHealth : ViewBase
   {
      /// <summary>
      /// A constructor used when creating managed instances of ServiceHealth
      /// </summary>
      public ServiceHealth(IRestOperations client, serviceHealth schemaObject) : 
         base(client)
      {
         // PopulateFromSchemaObject reads fields of schemaObject directly. Passing null here
         // therefore fails with a NullReferenceException.
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// A default constructor
      /// </summary>
      public ServiceHealth()
      {
      }

      /// <summary>
      /// Populates the object from the schema object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate from. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateFromSchemaObject(serviceHealth schemaObject)
      {
         // The base part is copied first, then this type's own fields.
         base.PopulateFromSchemaObject(schemaObject);
         Health = schemaObject.health;
         Details = schemaObject.details;
      }

      /// <summary>
      /// Populates the schema object from this object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateSchemaObject(serviceHealth schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // This copies the values back verbatim, with no validation or trimming. Health and
         // Details are free text as far as this class is concerned.
         schemaObject.health = Health;
         schemaObject.details = Details;
      }

      /// <summary>
      /// A factory method for creating schema object from this object
      /// </summary>
      protected override System.Object ToSchemaObject()
      {
         // A fresh schema object is built on every call, so edits to one result never affect an
         // earlier one.
         var schemaObject = new serviceHealth();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      public String Health { get; set; }

      public String Details { get; set; }
   }
}
