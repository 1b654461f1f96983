// Stands in for System.Device.Location.GeoCoordinate of the .NET Framework (missing on .NET 10): a latitude and
// longitude in degrees, unknown (NaN) when made without them.
using System;
using System.Globalization;

namespace System.Device.Location
{
   /// <summary>A geographical location given by latitude and longitude in degrees.</summary>
   public class GeoCoordinate : IEquatable<GeoCoordinate>
   {
      private double _latitude = double.NaN;
      private double _longitude = double.NaN;

      /// <summary>The unknown location.</summary>
      public static readonly GeoCoordinate Unknown = new GeoCoordinate();

      public GeoCoordinate() { }

      public GeoCoordinate(double latitude, double longitude)
      {
         Latitude = latitude;
         Longitude = longitude;
      }

      /// <summary>Degrees from -90 to 90.</summary>
      public double Latitude
      {
         get { return _latitude; }
         set
         {
            if (value > 90.0 || value < -90.0) {
               throw new ArgumentOutOfRangeException("Latitude", "Argument must be in range of -90 to 90");
            }
            _latitude = value;
         }
      }

      /// <summary>Degrees from -180 to 180.</summary>
      public double Longitude
      {
         get { return _longitude; }
         set
         {
            if (value > 180.0 || value < -180.0) {
               throw new ArgumentOutOfRangeException("Longitude", "Argument must be in range of -180 to 180");
            }
            _longitude = value;
         }
      }

      public bool IsUnknown
      {
         get { return Equals(Unknown); }
      }

      public bool Equals(GeoCoordinate other)
      {
         if (ReferenceEquals(other, null)) {
            return false;
         }
         return Latitude.Equals(other.Latitude) && Longitude.Equals(other.Longitude);
      }

      public override bool Equals(object obj)
      {
         return Equals(obj as GeoCoordinate);
      }

      public override int GetHashCode()
      {
         return Latitude.GetHashCode() ^ Longitude.GetHashCode();
      }

      public override string ToString()
      {
         if (IsUnknown) {
            return "Unknown";
         }
         return Latitude.ToString("G", CultureInfo.InvariantCulture) + ", " + Longitude.ToString("G", CultureInfo.InvariantCulture);
      }
   }
}
