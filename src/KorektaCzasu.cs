/*
 * Shows one photo's capture time and camera model when the dialog loads. On save it hands the
 * folder, the file list, the six offsets from years to seconds and an optional model filter to
 * KorektaCzasuWrite, which runs as a modal dialog before this one closes. The caller must set
 * files, path and akt before showing the form, because Load indexes files with akt.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace GPSAlbumViewer
{
    /// <summary>
    /// Shifts the capture time of the album's photos, or of those from the current photo's
    /// camera model only, through KorektaCzasuWrite.
    /// </summary>
    public partial class KorektaCzasu : Form
    {
        /// <summary>
        /// File names relative to path; akt picks the one whose data is shown.
        /// </summary>
        public ArrayList files;
        public string path;
        public int akt;
        string model = "";

        public KorektaCzasu()
        {
            InitializeComponent();
        }

        private void KorektaCzasu_Load(object sender, EventArgs e)
        {
            lbPlik.Text = files[akt].ToString();
            lbData.Text = "Data wykonania: brak";

            foreach (ExifProperty property in ImageFile.FromFile(Path.Combine(path, files[akt].ToString())).Properties.Values)
            {
                if (property.Name == "DateTimeOriginal")
                {
                    lbData.Text = "Data wykonania: " + property.Value.ToString();
                }
                if (property.Name == "Model")
                {
                    model = property.Value.ToString();
                }
            }

            chModel.Text = "Tylko zdjęcia z aparatu " + model;
            chModel.Enabled = model != "";
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            KorektaCzasuWrite form = new KorektaCzasuWrite();
            form.path = path;
            form.files = files;
            form.pLata = (int)nudLata.Value;
            form.pMiesiace = (int)nudMiesiace.Value;
            form.pDni = (int)nudDni.Value;
            form.pGodziny = (int)nudGodziny.Value;
            form.pMinuty = (int)nudMinuty.Value;
            form.pSekundy = (int)nudSekundy.Value;
            // The filter is empty when the box is unticked, and also when no Model tag was read.
            form.aparat = chModel.Checked ? model : "";
            form.ShowDialog();
            Close();
        }
    }
}
