/*
 * Maps a small set of EXIF tag names to Polish labels and formats their values. Plain text tags
 * use the value's own ToString, single fractions go through Liczba with a unit, and GPS
 * coordinates go through Stopnie.
 */
using System;
using System.Globalization;

namespace GPSAlbumViewer
{
    /// <summary>
    /// Turns an EXIF tag into a row of the EXIF panel: a Polish label and a readable value.
    /// Tags outside the short list below give an empty value and are not shown.
    /// </summary>
    public class ExifDecoder
    {
        /// <summary>
        /// Both fields start empty, so an unmatched tag yields empty strings rather than null.
        /// </summary>
        public class ExifOutData
        {
            public string name = "";
            public string value = "";
        }

        public ExifOutData GetExifItem(ExifProperty property)
        {
            ExifOutData eod = new ExifOutData();
            object v = property.Value;

            switch (property.Name)
            {
                case "Make":
                    eod.name = "Producent";
                    eod.value = v.ToString();
                    break;
                case "Model":
                    eod.name = "Model";
                    eod.value = v.ToString();
                    break;
                case "Artist":
                    eod.name = "Autor";
                    eod.value = v.ToString();
                    break;
                case "DateTimeOriginal":
                    eod.name = "Data wykonania";
                    eod.value = v.ToString();
                    break;
                case "ExposureTime":
                    eod.name = "Czas naświetlania";
                    // The exposure value is not converted through Liczba; its own ToString is used
                    // with the unit added.
                    eod.value = v.ToString() + " s";
                    break;
                case "FNumber":
                    eod.name = "Przysłona";
                    // Format 0.# keeps at most one decimal and drops a trailing zero: 28/10 gives
                    // f/2.8 and 40/10 gives f/4, with the separator of the current culture.
                    eod.value = "f/" + Liczba((MathEx.UFraction32)v).ToString("0.#");
                    break;
                case "ISOSpeedRatings":
                    eod.name = "ISO";
                    eod.value = v.ToString();
                    break;
                case "FocalLength":
                    eod.name = "Ogniskowa";
                    eod.value = Liczba((MathEx.UFraction32)v).ToString("0.#") + " mm";
                    break;
                case "GPSLatitude":
                    eod.name = "Szerokość";
                    eod.value = Stopnie((MathEx.UFraction32[])v);
                    break;
                case "GPSLongitude":
                    eod.name = "Długość";
                    eod.value = Stopnie((MathEx.UFraction32[])v);
                    break;
                case "GPSAltitude":
                    eod.name = "Wysokość";
                    eod.value = Liczba((MathEx.UFraction32)v).ToString("0.#") + " m";
                    break;
            }

            return eod;
        }

        static decimal Liczba(MathEx.UFraction32 f)
        {
            // A zero denominator gives 0 instead of a division error.
            return f.Denominator == 0 ? 0 : (decimal)f.Numerator / f.Denominator;
        }

        // stopnie, minuty, sekundy: 52° 33' 17,78"
        static string Stopnie(MathEx.UFraction32[] f)
        {
            // Expects at least three elements. Degrees and minutes are rounded to whole numbers,
            // so minutes of 336/10 print as 34, while seconds keep two decimals.
            return Liczba(f[0]).ToString("0") + "° " + Liczba(f[1]).ToString("0") + "' " + Liczba(f[2]).ToString("0.##") + "\"";
        }
    }
}
