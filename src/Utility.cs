using System;

namespace GPSAlbumViewer
{
    public static class Utility
    {
        /// <summary>
        /// Degrees, minutes and seconds as signed decimal degrees: South and West are negative.
        /// </summary>
        public static decimal gpsDecimal(decimal degrees, decimal minutes, decimal seconds, string reference)
        {
            decimal value = degrees + minutes / 60 + seconds / 3600;
            string r = reference.ToUpper();
            if (r == "SOUTH" || r == "WEST")
            {
                value = -value;
            }
            return value;
        }
    }
}
