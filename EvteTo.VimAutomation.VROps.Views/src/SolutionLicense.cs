using System;
using Spring.Rest.Client;
using Spring.Http;
using System.Xml;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// SolutionLicense
   /// </summary>
   [SchemaType(typeof(solutionLicense))]
   public class SolutionLicense : ViewBase
   {
      /// <summary>
      /// A constructor used when creating managed instances of SolutionLicense
      /// </summary>
      public SolutionLicense(IRestOperations client, solutionLicense schemaObject) : 
         base(client)
      {
         // The constructor copies fields from schemaObject, so it must not be null.
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// A default constructor
      /// </summary>
      public SolutionLicense()
      {
      }

      /// <summary>
      /// Populates the object from the schema object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate from. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateFromSchemaObject(solutionLicense schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         ExpirationDate = schemaObject.expirationDate;
         // XML serialization emits expirationDate only when this flag is true. Setting
         // ExpirationDate alone without the flag leaves the date out of any request body.
         ExpirationDateSpecified = schemaObject.expirationDateSpecified;
         Capacity = schemaObject.capacity;
         Usage = schemaObject.usage;
         // Links become LinkTag views tied to the same Client as this license.
         Links = ConvertArray<linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         // Unmapped XML elements and attributes are kept so they are written back unchanged.
         Any = schemaObject.Any;
         Id = schemaObject.id;
         LicenseKey = schemaObject.licenseKey;
         AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// Populates the schema object from this object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateSchemaObject(solutionLicense schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.expirationDate = ExpirationDate;
         // The flag is copied alongside the value so the "present or absent" state round-trips
         // intact.
         schemaObject.expirationDateSpecified = ExpirationDateSpecified;
         schemaObject.capacity = Capacity;
         schemaObject.usage = Usage;
         schemaObject.links = ConvertArray<LinkTag, linkTag>(Links, ToSchemaObject<linkTag>);
         schemaObject.Any = Any;
         schemaObject.id = Id;
         schemaObject.licenseKey = LicenseKey;
         schemaObject.AnyAttr = AnyAttr;
      }

      /// <summary>
      /// A factory method for creating schema object from this object
      /// </summary>
      protected override System.Object ToSchemaObject()
      {
         var schemaObject = new solutionLicense();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The value is kept as the raw Int64 from the schema object, with no conversion to a date
      /// type.
      /// </summary>
      public Int64 ExpirationDate { get; set; }

      public Boolean ExpirationDateSpecified { get; set; }

      /// <summary>
      /// Capacity and Usage are strings as delivered. No numeric parsing is done, so any comparison
      /// is up to the caller.
      /// </summary>
      public String Capacity { get; set; }

      public String Usage { get; set; }

      public LinkTag[] Links { get; set; }

      public XmlElement[] Any { get; set; }

      public String Id { get; set; }

      public String LicenseKey { get; set; }

      public XmlAttribute[] AnyAttr { get; set; }

      [EmitterInfo("Href","/api/deployment/licenses/{licenseId}")]
      [EmitterInfo("Operation","Delete")]
      public void DeleteLicenseForProduct()
      {
         Params p = new Params();
         // This path is under /api/deployment/licenses, not under a solution, and uses this
         // license's Id as {licenseId}. Id must be set before calling.
         AddTemplateArgument(p, "licenseId", Id);
         Exchange("./api/deployment/licenses/{licenseId}", HttpMethod.DELETE, null, p);
      }

      [EmitterInfo("Href","/api/deployment/licenses/{licenseId}")]
      [EmitterInfo("Operation","Delete")]
      public async Task DeleteLicenseForProductAsync(CancellationToken cancellationToken)
      {
         // Same DELETE as DeleteLicenseForProduct, cancellable through the token.
         Params p = new Params();
         AddTemplateArgument(p, "licenseId", Id);
         await ExchangeAsync("./api/deployment/licenses/{licenseId}", HttpMethod.DELETE, null, p, cancellationToken);
      }

      [EmitterInfo("Href","/api/deployment/licenses/{licenseId}")]
      [EmitterInfo("Operation","Delete")]
      public async Task DeleteLicenseForProductAsync()
      {
         Params p = new Params();
         AddTemplateArgument(p, "licenseId", Id);
         await ExchangeAsync("./api/deployment/licenses/{licenseId}", HttpMethod.DELETE, null, p);
      }
   }
}
