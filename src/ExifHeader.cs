/*
 * Converts a signed decimal latitude, longitude and altitude into EXIF-style parts. Each
 * coordinate becomes absolute degrees, minutes and seconds as rationals, the sign becomes a
 * hemisphere reference, and altitude is stored as an absolute value in hundredths.
 */
using System;

namespace GPSAlbumViewer
{
    /// <summary>
    /// A decimal position in the form EXIF keeps it: degrees, minutes and seconds of the absolute
    /// values as numerator/denominator pairs, with the hemisphere apart.
    /// </summary>
    public class ExifHeader
    {
        public enum GpsRef { NORTH, SOUTH, EAST, WEST }

        public struct Rational
        {
            public uint numerator;
            public uint denominator;

            public Rational(decimal value, uint denominator)
            {
                // Math.Round on decimal rounds halves to even; 123.456 with denominator 100 gives
                // 12346/100.
                this.numerator = (uint)Math.Round(value * denominator);
                this.denominator = denominator;
            }
        }

        public struct Dms
        {
            public Rational degree;
            public Rational minute;
            public Rational second;

            public Dms(decimal value)
            {
                value = Math.Abs(value);
                decimal d = Math.Floor(value);
                // Example 52.5547: d = 52, 0.5547 × 60 = 33.282 so m = 33, and (33.282 − 33) × 60
                // = 16.92 seconds, stored as 16920/1000.
                decimal m = Math.Floor((value - d) * 60);
                degree = new Rational(d, 1);
                minute = new Rational(m, 1);
                second = new Rational(((value - d) * 60 - m) * 60, 1000);
            }
        }

        public class GpsLocation
        {
            public Dms lat;
            public Dms lon;
            public Rational alt;
            public GpsRef latRef;
            public GpsRef lonRef;

            public GpsLocation(decimal lat, decimal lon, decimal alt)
            {
                this.lat = new Dms(lat);
                this.lon = new Dms(lon);
                this.alt = new Rational(Math.Abs(alt), 100);
                // Zero counts as north and east.
                latRef = lat < 0 ? GpsRef.SOUTH : GpsRef.NORTH;
                lonRef = lon < 0 ? GpsRef.WEST : GpsRef.EAST;
            }
        }
    }
}
