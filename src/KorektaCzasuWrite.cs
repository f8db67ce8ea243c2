/*
 * Shifts the EXIF DateTimeOriginal of a batch of photos by a fixed offset and saves each file,
 * showing progress in a small dialog. Before the form is shown, the caller fills path, files, the
 * p offset fields and optionally aparat. Load clears the display and starts a timer, so the batch
 * begins only after the form appears. Each file goes through Zapis, which filters by camera model,
 * computes the new time and writes it. czyWykonana becomes true once any file is saved, and the
 * form closes itself when the batch ends.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GPSAlbumViewer
{
    public class KorektaCzasuWrite : System.Windows.Forms.Form
    {
        public string path;
        public System.Collections.ArrayList files;
        public GPSTrack mGPSTrack;
        public int pLata;
        public int pMiesiace;
        public int pDni;
        public int pGodziny;
        public int pMinuty;
        public int pSekundy;
        public bool[] gUdane;
        public string fImage;
        public string fGeo;
        public string fGeo2;
        public bool czyWykonana;
        public string aparat = "";

        private System.ComponentModel.IContainer components;

        public KorektaCzasuWrite()
        {
            InitializeComponent();
        }

        private Label label1;
        private ProgressBar progress;
        private Timer timer1;

        private void KorektaCzasuWrite_Load(object sender, EventArgs e)
        {
            label1.Text = "";
            progress.Value = 0;

            timer1.Enabled = true;

        }
        
        /// <summary>
        /// Scans every property and returns the value of the last one whose Name matches, or null
        /// if none.
        /// </summary>
        private object GetParamExif(ImageFile data, string name )
        {

            object ret = null;

            foreach (ExifProperty property in data.Properties.Values)
            {
                if (property.Name == name)
                {
                    ret = property.Value;
                }
            }

            return ret;
        }

        private void Zapis(int kt)
        {
            
            // Entries of files are names relative to path, joined with a backslash.
            fImage = path + "\\" + files[kt];
            // wczytaj obraz
            ImageFile image = ImageFile.FromFile(fImage);
            
            DateTime original = DateTime.Now;


            bool zapisz = true;

            // A non-empty aparat limits changes to photos whose Model equals it exactly; a missing
            // Model skips the file.
            if (aparat != "")
            {
                zapisz = false;
                try
                {
                    string m = GetParamExif(image, "Model").ToString();

                    if (aparat == m)
                    {
                        zapisz = true;
                    }
                }
                catch { }
            }

            if (zapisz)
            {
                try
                {
                    // A missing tag yields null, which Convert.ToDateTime turns into year 1. The
                    // check below replaces that with the current time, as it does for any year
                    // before 1900.
                    original = Convert.ToDateTime(GetParamExif(image, "DateTimeOriginal"));
                }
                catch { }

                if (original.Year < 1900)
                {
                    original = DateTime.Now;
                }

                // Added time
                original = original.AddYears(pLata).AddMonths(pMiesiace).AddDays(pDni).AddHours(pGodziny).AddMinutes(pMinuty).AddSeconds(pSekundy);

                // Zmień czas w EXIF
                image.Properties.Set(ExifTag.Artist, "GPSAlbumViewer");
                // Offsets were added years first, then months, then days and smaller units, so a
                // month step clamps to the end of a shorter month before the days are added.
                image.Properties.Set(ExifTag.DateTimeOriginal, original);

                // Save back to file
                image.Save(fImage);
                czyWykonana = true;
            }
        }

        /// <summary>
        /// Runs once. The timer is disabled first because MessageBox runs a message loop that could
        /// otherwise deliver another tick in the middle of the batch.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            for (int t = 0; t < files.Count; t++)
            {
                // A photo that can't be read or written is reported and skipped.
                try
                {
                    Zapis(t);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd pliku " + files[t] + ": " + ex.Message);
                }
                // Integer percentage after each file: with 3 files it shows 33, 66, then 100. With
                // no files the loop never divides.
                progress.Value = 100 * (t + 1) / files.Count;
                progress.Refresh();
                // The loop blocks the message loop, so the form is repainted explicitly.
                this.Refresh();
            }

            progress.Value = 100;
            progress.Refresh();
            this.Close();
        }

    
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a label above a 0–100 progress bar on a fixed black dialog, with the
        /// 500 ms timer owned by components so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "-";
            this.label1.UseWaitCursor = true;
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(11, 28);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(260, 23);
            this.progress.TabIndex = 2;
            this.progress.UseWaitCursor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // KorektaCzasuWrite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(284, 63);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "KorektaCzasuWrite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zapis ...";
            this.Load += new System.EventHandler(this.KorektaCzasuWrite_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
