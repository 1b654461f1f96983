using System;
using Spring.Rest.Client;
using Spring.Http;
using System.Linq;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// SolutionLicenses
   /// </summary>
   [SchemaType(typeof(solutionLicenses))]
   public class SolutionLicenses : ViewBase
   {
      /// <summary>
      /// A constructor used when creating managed instances of SolutionLicenses
      /// </summary>
      public SolutionLicenses(IRestOperations client, solutionLicenses schemaObject) : 
         base(client)
      {
         // PopulateFromSchemaObject dereferences schemaObject, so a null argument throws.
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// A default constructor
      /// </summary>
      public SolutionLicenses()
      {
      }

      /// <summary>
      /// Populates the object from the schema object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate from. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateFromSchemaObject(solutionLicenses schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // Each schema entry becomes a SolutionLicense view bound to Client. Its own delete
         // methods can then be called without wiring anything else up.
         Solutionlicense = ConvertArray<solutionLicense, SolutionLicense>(schemaObject.solutionlicense, x => FromSchemaObject<SolutionLicense>(Client, x));
      }

      /// <summary>
      /// Populates the schema object from this object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateSchemaObject(solutionLicenses schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // Entries are converted back in order. This is what AddLicenseKeysToSolution sends as its
         // body.
         schemaObject.solutionlicense = ConvertArray<SolutionLicense, solutionLicense>(Solutionlicense, ToSchemaObject<solutionLicense>);
      }

      /// <summary>
      /// A factory method for creating schema object from this object
      /// </summary>
      protected override System.Object ToSchemaObject()
      {
         // A new schema object per call keeps outgoing bodies independent of one another.
         var schemaObject = new solutionLicenses();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The property name keeps the schema's lower-case "l", matching the schema field it mirrors.
      /// </summary>
      public SolutionLicense[] Solutionlicense { get; set; }
   }
}
