/*
 * Loads a gallery in the dialog's FileOk handler and remembers the XML file's directory, so
 * Galeria.Zapisz writes back to the same place. The photos are listed in galeria.zdjecia order, so
 * a list index is also an index into that list. Description edits go straight into the selected
 * Zdjecie; saving only copies the title and calls Zapisz.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace GPSAlbumViewer
{
    /// <summary>
    /// Opens a gallery made by CreateGallery, changes its title and the photos' descriptions,
    /// and writes its description and pages again.
    /// </summary>
    public partial class EditGallery : Form
    {
        public bool comercial;
        Galeria galeria;
        string folder;

        public EditGallery()
        {
            InitializeComponent();
        }

        private void btOtworz_Click(object sender, EventArgs e)
        {
            ofdGaleria.ShowDialog();
        }

        private void ofdGaleria_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                // If loading fails, the message is shown and the previously loaded gallery and
                // folder are kept.
                galeria = Galeria.Wczytaj(ofdGaleria.FileName);
                folder = Path.GetDirectoryName(ofdGaleria.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            tbTytul.Text = galeria.tytul;
            lbZdjecia.Items.Clear();
            foreach (Galeria.Zdjecie zdjecie in galeria.zdjecia)
            {
                lbZdjecia.Items.Add(zdjecie.plik);
            }
            if (lbZdjecia.Items.Count > 0)
            {
                // Selecting the first entry raises SelectedIndexChanged, which fills tbOpis and so
                // also raises TextChanged, writing the same text back.
                lbZdjecia.SelectedIndex = 0;
            }
        }

        private void lbZdjecia_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbOpis.Text = galeria.zdjecia[lbZdjecia.SelectedIndex].opis;
        }

        private void tbOpis_TextChanged(object sender, EventArgs e)
        {
            // With nothing selected there is no photo to receive the text.
            if (lbZdjecia.SelectedIndex >= 0)
            {
                galeria.zdjecia[lbZdjecia.SelectedIndex].opis = tbOpis.Text;
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (galeria == null)
            {
                MessageBox.Show("Nie otwarto galerii");
                return;
            }

            galeria.tytul = tbTytul.Text;
            galeria.Zapisz(folder);
            MessageBox.Show("Galeria została zapisana");
        }
    }
}
