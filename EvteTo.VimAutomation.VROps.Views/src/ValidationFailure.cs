using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// One validation failure of a request body, as listed in an error message.
   /// </summary>
   [SchemaType(typeof(validationFailure))]
   public class ValidationFailure : ViewBase
   {
      public ValidationFailure(IRestOperations client, validationFailure schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public ValidationFailure()
      {
      }

      protected void PopulateFromSchemaObject(validationFailure schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         FailureMessage = schemaObject.failureMessage;
         ViolationPath = schemaObject.violationPath;
      }

      protected void PopulateSchemaObject(validationFailure schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.failureMessage = FailureMessage;
         schemaObject.violationPath = ViolationPath;
      }
      protected override object ToSchemaObject() {
         validationFailure schemaObject = new validationFailure();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets what failed.
      ///</summary>
      public string FailureMessage { get; set; }

      ///<summary>
      /// Gets or sets where in the body it failed.
      ///</summary>
      public string ViolationPath { get; set; }

   }
}
