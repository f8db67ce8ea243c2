/*
 * A modal settings dialog: Configuration_Load copies the ConfigProg fields into the controls, OK
 * writes them back into the same object and sets ok, and Anuluj closes leaving the object
 * untouched. configProg must be assigned before the form is shown, because Load reads it.
 */
using System;
using System.Windows.Forms;

namespace GPSAlbumViewer
{
    /// <summary>
    /// Edits the settings; Form1 applies and saves them only when ok is set.
    /// </summary>
    public partial class Configuration : Form
    {
        public ConfigProg configProg;
        public bool ok;

        public Configuration()
        {
            InitializeComponent();
        }

        private void Configuration_Load(object sender, EventArgs e)
        {
            nudSzerokosc.Value = configProg.configWidthMap;
            nudWysokosc.Value = configProg.configHeightMap;
            nudZoom.Value = configProg.configZoom;
            // The index order follows the list Ulice, Satelita, Hybryda, Teren, so configMap 0 to
            // 3 selects the matching entry.
            cbMapa.SelectedIndex = configProg.configMap;
            nudPokaz.Value = configProg.configTimer;
            chExif.Checked = configProg.configExif;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            configProg.configWidthMap = (int)nudSzerokosc.Value;
            configProg.configHeightMap = (int)nudWysokosc.Value;
            configProg.configZoom = (int)nudZoom.Value;
            configProg.configMap = cbMapa.SelectedIndex;
            configProg.configTimer = (int)nudPokaz.Value;
            configProg.configExif = chExif.Checked;
            ok = true;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
