/*
 * About dialog: Load puts the executing assembly's version after "Wersja", so the label follows
 * AssemblyVersion, and OK just closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace GPSAlbumViewer
{
    /// <summary>
    /// About the program: its name and version.
    /// </summary>
    public partial class Oprogramie : Form
    {
        public Oprogramie()
        {
            InitializeComponent();
        }

        private void Oprogramie_Load(object sender, EventArgs e)
        {
            lbWersja.Text = "Wersja " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
