/*
 * Mirrors a schema geoLocation as a view with latitude and longitude, each paired with a Specified
 * flag, copying all four values in both directions with no conversion.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.geoLocation))]
   public  class GeoLocation : ViewBase
   {
      public GeoLocation(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.geoLocation schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public GeoLocation()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.geoLocation schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Latitude = schemaObject.latitude;
         // The flag is copied on its own and is not derived from the coordinate, so a view built
         // empty and given Latitude = 12.5 still has LatitudeSpecified false until that is set
         // too.
         LatitudeSpecified = schemaObject.latitudeSpecified;
         Longitude = schemaObject.longitude;
         LongitudeSpecified = schemaObject.longitudeSpecified;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.geoLocation schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.latitude = Latitude;
         schemaObject.latitudeSpecified = LatitudeSpecified;
         schemaObject.longitude = Longitude;
         schemaObject.longitudeSpecified = LongitudeSpecified;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.geoLocation schemaObject = new EvteTo.VimAutomation.VROps.Schema.geoLocation();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      /// <summary>
      /// No range check is made; any double, including NaN or 200, is stored and written back as
      /// is.
      /// </summary>
      public double Latitude { set; get; }
      public bool LatitudeSpecified { set; get; }
      public double Longitude { set; get; }
      public bool LongitudeSpecified { set; get; }
   }
}
