using System;

namespace GPSAlbumViewer
{
    /// <summary>
    /// The program's settings, kept by Form1 as XML in GPSAlbumViewerConfig.xml.
    /// </summary>
    public class ConfigProg
    {
        public int configWidthMap = 292;        // szerokość panelu mapy
        public int configHeightMap = 303;       // wysokość panelu mapy
        public int configZoom = 11;             // poziom powiększenia mapy
        public int configMap = 0;               // 0 - ulice / 1 - satelita / 2 - hybryda / 3 - teren
        public int configTimer = 5;             // pokaz slajdów, w sekundach
        public bool configExif = true;          // panel EXIF widoczny
    }
}
