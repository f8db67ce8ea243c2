/*
 * Shows the photo named by file under path, prefilled from the caller's lat and lon and from the
 * photo's EXIF read through ImageFile. On Zapisz it checks the typed values and stores them back
 * in the public fields as strings, setting czyWykonana so the caller can tell a save from a
 * cancel. The caller must set path and file before showing the form, because Load opens the image.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace GPSAlbumViewer
{
    /// <summary>
    /// Takes a typed position, altitude and date for the current photo; Form1 writes them.
    /// </summary>
    public partial class GeotagsManual : Form
    {
        public string file;
        public string path;
        public string lat;
        public string lon;
        public DateTime pDate;
        public string pWysokosc;
        public bool czyWykonana;

        public GeotagsManual()
        {
            InitializeComponent();
        }

        private void GeotagsManual_Load(object sender, EventArgs e)
        {
            lbPlik.Text = file;
            tbLat.Text = lat;
            tbLon.Text = lon;
            // Stays the current time unless the EXIF holds a DateTimeOriginal of type DateTime.
            dtpData.Value = DateTime.Now;
            tbWysokosc.Text = "";

            foreach (ExifProperty property in ImageFile.FromFile(Path.Combine(path, file)).Properties.Values)
            {
                if (property.Name == "DateTimeOriginal" && property.Value is DateTime)
                {
                    dtpData.Value = (DateTime)property.Value;
                }
                if (property.Name == "GPSAltitude")
                {
                    MathEx.UFraction32 alt = (MathEx.UFraction32)property.Value;
                    // Rational to decimal, e.g. 2345/10 gives 234.5; ToString uses the current
                    // culture and may show a comma, which btZapisz accepts.
                    tbWysokosc.Text = ((decimal)alt.Numerator / alt.Denominator).ToString();
                }
            }
        }

        /// <summary>
        /// An empty text, or a number (with a dot or a comma) within -limit..limit.
        /// </summary>
        static bool Poprawna(string text, decimal limit)
        {
            decimal value;
            // Example: "52,5" becomes 52.5, which is within a limit of 90 and passes; "-181" fails
            // a limit of 180. Empty text passes, so a field may be left blank.
            return text == "" || (decimal.TryParse(text.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out value) && Math.Abs(value) <= limit);
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            string wysokosc = tbWysokosc.Text.Trim().Replace(",", ".");
            if (!Poprawna(tbLat.Text.Trim(), 90))
            {
                MessageBox.Show("Błędna szerokość geograficzna");
                return;
            }
            if (!Poprawna(tbLon.Text.Trim(), 180))
            {
                MessageBox.Show("Błędna długość geograficzna");
                return;
            }
            // decimal.MaxValue as the limit accepts any number that parses.
            if (!Poprawna(wysokosc, decimal.MaxValue))
            {
                MessageBox.Show("Błędna wysokość");
                return;
            }

            // Latitude and longitude are stored as typed, comma included; only the altitude was
            // changed to a dot.
            lat = tbLat.Text.Trim();
            lon = tbLon.Text.Trim();
            pWysokosc = wysokosc;
            pDate = dtpData.Value;
            // Stays false when Anuluj is clicked or the window is closed.
            czyWykonana = true;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
