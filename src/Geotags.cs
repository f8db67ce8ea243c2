/*
 * Collects GPX paths picked in a multi-select dialog and parses each into a GPSTrack when tagging
 * starts. It then passes the tracks, the caller-set files and path, and the six time offsets to a
 * modal GeotagsWrite dialog. The caller must set files and path before Geotaguj is clicked, and
 * results are read from the dialog's gUdane after it closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GPSAlbumViewer
{
    /// <summary>
    /// Geotags the album from GPX tracks: loads the chosen files and hands them to GeotagsWrite.
    /// </summary>
    public partial class Geotags : Form
    {
        /// <summary>
        /// Photo names read by index, so their order must match the entries of gUdane.
        /// </summary>
        public ArrayList files;
        public string path;

        public Geotags()
        {
            InitializeComponent();
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            ofdGpx.ShowDialog();
        }

        private void ofdGpx_FileOk(object sender, CancelEventArgs e)
        {
            // Picking the same file twice adds it twice, since AddRange does not remove
            // duplicates.
            lbPliki.Items.AddRange(ofdGpx.FileNames);
        }

        private void btGeotaguj_Click(object sender, EventArgs e)
        {
            if (lbPliki.Items.Count == 0)
            {
                MessageBox.Show("Nie wybrano plików GPX");
                return;
            }

            ArrayList aGpsTrack = new ArrayList();
            // One unreadable file stops the whole run, and the tracks already loaded are dropped.
            foreach (string plik in lbPliki.Items)
            {
                try
                {
                    GPSTrack track = new GPSTrack();
                    track.LoadGPX(plik);
                    aGpsTrack.Add(track);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd odczytu pliku " + plik + ": " + ex.Message);
                    return;
                }
            }

            GeotagsWrite form = new GeotagsWrite();
            form.path = path;
            form.files = files;
            form.aGpsTrack = aGpsTrack;
            // The controls have no decimal places, so the casts keep whole values: years and
            // months range from -100 to 100, the rest from -1000 to 1000.
            form.pLata = (int)nudLata.Value;
            form.pMiesiace = (int)nudMiesiace.Value;
            form.pDni = (int)nudDni.Value;
            form.pGodziny = (int)nudGodziny.Value;
            form.pMinuty = (int)nudMinuty.Value;
            form.pSekundy = (int)nudSekundy.Value;
            form.ShowDialog();

            // gUdane holds, for each photo, the number of the track that tagged it, or 0.
            lbWynik.Items.Clear();
            for (int i = 0; i < files.Count; i++)
            {
                lbWynik.Items.Add(files[i] + ": " + (form.gUdane[i] > 0 ? "ślad " + form.gUdane[i] : "brak pozycji"));
            }
        }
    }
}
