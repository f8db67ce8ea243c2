/*
 * Builds a gallery folder from the album. For each file it copies the photo and reads its GPS
 * position with Pozycja. When a position is found, it runs GenericMaps modally and keeps maps.ok
 * in the photo's mapy flag. Every photo joins galeria.zdjecia in file order, and Galeria.Zapisz
 * writes everything at the end. The caller must set files, path, zoom and typMapy first.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace GPSAlbumViewer
{
    /// <summary>
    /// Makes a WWW gallery of the album: copies the photos, fetches four maps for each photo
    /// with GPS through GenericMaps, and writes the gallery's description and pages.
    /// </summary>
    public partial class CreateGallery : Form
    {
        /// <summary>
        /// Names relative to path; each one serves both as the source under path and as the copy's
        /// name in the gallery folder.
        /// </summary>
        public ArrayList files;
        public string path;
        public int zoom;
        public int typMapy;
        public bool comercial;

        public CreateGallery()
        {
            InitializeComponent();
        }

        private void btFolder_Click(object sender, EventArgs e)
        {
            fbdFolder.ShowDialog();
            tbFolder.Text = fbdFolder.SelectedPath;
        }

        private void btUtworz_Click(object sender, EventArgs e)
        {
            if (tbTytul.Text.Trim() == "")
            {
                MessageBox.Show("Podaj tytuł galerii");
                return;
            }
            if (tbFolder.Text == "")
            {
                MessageBox.Show("Wybierz folder galerii");
                return;
            }

            string folder = tbFolder.Text;
            // CreateDirectory also makes the chosen folder if needed, and does nothing when the
            // folders already exist.
            Directory.CreateDirectory(Path.Combine(folder, Galeria.folderMap));
            Galeria galeria = new Galeria();
            galeria.tytul = tbTytul.Text.Trim();
            galeria.typMapy = typMapy;

            for (int i = 0; i < files.Count; i++)
            {
                Galeria.Zdjecie zdjecie = new Galeria.Zdjecie();
                zdjecie.plik = files[i].ToString();
                // Overwrite is on, so writing into the same folder again replaces earlier copies.
                File.Copy(Path.Combine(path, zdjecie.plik), Path.Combine(folder, zdjecie.plik), true);

                decimal lat;
                decimal lon;
                if (Pozycja(Path.Combine(path, zdjecie.plik), out lat, out lon))
                {
                    GenericMaps maps = new GenericMaps();
                    // decimal.ToString follows the current culture, so a comma separator becomes a
                    // dot: 52,5547 turns into 52.5547.
                    maps.exifLat = lat.ToString().Replace(',', '.');
                    maps.exifLon = lon.ToString().Replace(',', '.');
                    // The 1-based index makes each photo's map name unique: the third photo gets
                    // the base name 3 inside the map folder.
                    maps.mapName = Path.Combine(folder, Galeria.folderMap, (i + 1).ToString());
                    maps.ktZd = i;
                    maps.zoom = zoom;
                    maps.ShowDialog();
                    zdjecie.mapy = maps.ok;
                }
                galeria.zdjecia.Add(zdjecie);

                // Integer percent: with 3 files the bar shows 33, 66 and 100.
                progress.Value = 100 * (i + 1) / files.Count;
                progress.Refresh();
            }

            galeria.Zapisz(folder);
            MessageBox.Show("Galeria została zapisana");
            Close();
        }

        /// <summary>
        /// The photo's position as Form1.ViewMap reads it; false when it has no GPS data.
        /// </summary>
        static bool Pozycja(string plik, out decimal lat, out decimal lon)
        {
            MathEx.UFraction32[] latitude = new MathEx.UFraction32[3];
            MathEx.UFraction32[] longitude = new MathEx.UFraction32[3];
            string latPosition = "";
            string lonPosition = "";

            foreach (ExifProperty property in ImageFile.FromFile(plik).Properties.Values)
            {
                if (property.Name == "GPSLatitude") latitude = (MathEx.UFraction32[])property.Value;
                if (property.Name == "GPSLongitude") longitude = (MathEx.UFraction32[])property.Value;
                if (property.Name == "GPSLatitudeRef") latPosition = property.Value.ToString();
                if (property.Name == "GPSLongitudeRef") lonPosition = property.Value.ToString();
            }

            // Out parameters must be assigned before any return, so both start at 0.
            lat = 0;
            lon = 0;
            for (int i = 0; i < 3; i++)
            {
                // Any zero denominator among the six components returns false before a division
                // could fail.
                if (latitude[i].Denominator == 0 || longitude[i].Denominator == 0) return false;
            }
            // Each component is its numerator over its denominator, e.g. 52/1, 33/1 and 1692/100
            // give 52, 33 and 16.92.
            lat = Utility.gpsDecimal((decimal)latitude[0].Numerator / latitude[0].Denominator,
                (decimal)latitude[1].Numerator / latitude[1].Denominator,
                (decimal)latitude[2].Numerator / latitude[2].Denominator, latPosition);
            lon = Utility.gpsDecimal((decimal)longitude[0].Numerator / longitude[0].Denominator,
                (decimal)longitude[1].Numerator / longitude[1].Denominator,
                (decimal)longitude[2].Numerator / longitude[2].Denominator, lonPosition);
            return true;
        }
    }
}
