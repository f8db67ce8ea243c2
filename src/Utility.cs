using System;

namespace GPSAlbumViewer
{
    public static class Utility
    {
        /// <summary>
        /// Degrees, minutes and seconds as signed decimal degrees, to nine places as Form1's
        /// default position has them: South and West are negative.
        /// </summary>
        public static decimal gpsDecimal(decimal degrees, decimal minutes, decimal seconds, string reference)
        {
            decimal value = Math.Round(degrees + minutes / 60 + seconds / 3600, 9);
            string r = reference.ToUpper();
            if (r == "SOUTH" || r == "WEST")
            {
                value = -value;
            }
            return value;
        }
    }
}
