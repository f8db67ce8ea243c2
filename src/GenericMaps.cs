/*
 * Downloads four static map images of one point (roadmap, satellite, hybrid, terrain) from the
 * Google Static Maps API and saves each as a JPEG named from mapName. The fields exifLat, exifLon,
 * mapName and zoom must be set before the form loads. On Load a 500 ms timer starts, and its first
 * tick runs Pracuj, so the form is painted before the blocking downloads begin. Each map passes
 * through pcMap.Image and is re-encoded at quality 80, after which ok holds the outcome and the
 * form closes itself.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace GPSAlbumViewer
{
    public partial class GenericMaps : Form
    {
        #region Zmienne
        
        /// <summary>
        /// Decimal commas in both coordinates are turned into points when the URL is built, so
        /// either separator works.
        /// </summary>
        public string exifLat; // szerokosc  
        public string exifLon; // dlugosc   
        public string mapName;
        public int ktZd;
        /// <summary>
        /// Rounded by Convert.ToInt32 before use, which rounds halves to even, so 12.5 becomes 12.
        /// </summary>
        public decimal zoom;

        /// <summary>
        /// True only after all four files are saved; false after any exception.
        /// </summary>
        public bool ok;
        #endregion
        #region Inicjalizacja
        public GenericMaps()
        {
            InitializeComponent();
        }

        #endregion

        #region Funkcje
        /// <summary>
        /// Returns the first installed encoder whose MIME type matches exactly, or null.
        /// </summary>
        private ImageCodecInfo getEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;

            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                {
                    return encoders[j];
                }
            }
            return null;
        }
        private void SaveJpeg(string pathW, System.Drawing.Image sImg, long quality)
        {
            // If no JPEG encoder exists, the method returns without writing and without error.
            using (Bitmap dIm = new Bitmap(sImg))
            {
                System.Drawing.Imaging.EncoderParameter p = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                System.Drawing.Imaging.ImageCodecInfo jpegEI = getEncoderInfo("image/jpeg");
                if (jpegEI == null)
                    return;
                using (EncoderParameters eps = new EncoderParameters(1))
                {
                    eps.Param[0] = p;
                    dIm.Save(pathW, jpegEI, eps);
                }
            }
        }
        // download images
        public Image DownloadImageFromUrl(string imageUrl)
        {
            System.Drawing.Image image = null;

            try
            {
                System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(imageUrl);
                webRequest.AllowWriteStreamBuffering = true;
                // Each of the four requests can block the UI thread for up to 30 seconds.
                webRequest.Timeout = 30000;

                // The response is closed also when its content is no picture.
                using (System.Net.WebResponse webResponse = webRequest.GetResponse())
                {
                    System.IO.Stream stream = webResponse.GetResponseStream();

                    image = System.Drawing.Image.FromStream(stream);
                }

            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so the method returns null instead of throwing.
                MessageBox.Show(ex.Message);
            }

            return image;

        }

        private void DajMape(int kt, string typ)
        {
            string urlToGoogleMapsPicture = "";
            // Example: lat "52,1", lon "21,0" and zoom 12 give center=52.1,21.0&zoom=12.
            urlToGoogleMapsPicture = "http://maps.googleapis.com/maps/api/staticmap?center="
                + exifLat.Replace(",", ".") + "," + exifLon.Replace(",", ".")
                + "&zoom=" + Convert.ToInt32(zoom).ToString() + "&size=640x640"
                + "&sensor=false&maptype=" + typ;

            pcMap.Image = DownloadImageFromUrl(urlToGoogleMapsPicture);

        }

        private void Pracuj()
        {
            progress.Value = 0;
            progress.Refresh();
            try
            {
                DajMape(ktZd, "roadmap");
                SaveJpeg(mapName + "_1.jpg", pcMap.Image, 80L);


                // Progress grows by 25 per saved map, reaching 100 after the fourth.
                progress.Value = 25;
                progress.Refresh();

                DajMape(ktZd, "satellite");
                SaveJpeg(mapName + "_2.jpg", pcMap.Image, 80L);

                progress.Value = 50;
                progress.Refresh();

                DajMape(ktZd, "hybrid");
                SaveJpeg(mapName + "_3.jpg", pcMap.Image, 80L);

                progress.Value = 75;
                progress.Refresh();

                DajMape(ktZd, "terrain");
                SaveJpeg(mapName + "_4.jpg", pcMap.Image, 80L);

                progress.Value = 100;
                progress.Refresh();

                ok = true;
            }
            catch (Exception ex)
            {
                // A failed download leaves pcMap.Image null, and SaveJpeg then throws here,
                // skipping the remaining maps.
                MessageBox.Show(ex.Message);
                ok = false;
            }
            Close();
        }
        #endregion

        private void GenericMaps_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first so that Pracuj runs only once.
            timer1.Enabled = false;
            Pracuj();

        }

    }
}
