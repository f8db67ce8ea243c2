namespace GPSAlbumViewer
{
    partial class EditGallery
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btOtworz = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbTytul = new System.Windows.Forms.TextBox();
            this.lbZdjecia = new System.Windows.Forms.ListBox();
            this.tbOpis = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.ofdGaleria = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // btOtworz
            // 
            this.btOtworz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOtworz.Location = new System.Drawing.Point(12, 12);
            this.btOtworz.Name = "btOtworz";
            this.btOtworz.Size = new System.Drawing.Size(120, 23);
            this.btOtworz.TabIndex = 0;
            this.btOtworz.Text = "Otwórz galerię";
            this.btOtworz.Click += new System.EventHandler(this.btOtworz_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Text = "Tytuł galerii";
            // 
            // tbTytul
            // 
            this.tbTytul.Location = new System.Drawing.Point(100, 44);
            this.tbTytul.Name = "tbTytul";
            this.tbTytul.Size = new System.Drawing.Size(372, 20);
            this.tbTytul.TabIndex = 1;
            // 
            // lbZdjecia
            // 
            this.lbZdjecia.BackColor = System.Drawing.Color.Black;
            this.lbZdjecia.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbZdjecia.Location = new System.Drawing.Point(12, 74);
            this.lbZdjecia.Name = "lbZdjecia";
            this.lbZdjecia.Size = new System.Drawing.Size(160, 147);
            this.lbZdjecia.TabIndex = 2;
            this.lbZdjecia.SelectedIndexChanged += new System.EventHandler(this.lbZdjecia_SelectedIndexChanged);
            // 
            // tbOpis
            // 
            this.tbOpis.Location = new System.Drawing.Point(182, 74);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(290, 147);
            this.tbOpis.TabIndex = 3;
            this.tbOpis.TextChanged += new System.EventHandler(this.tbOpis_TextChanged);
            // 
            // btZapisz
            // 
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Location = new System.Drawing.Point(397, 231);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 4;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // ofdGaleria
            // 
            this.ofdGaleria.Filter = "Galeria [galeria.xml]|galeria.xml";
            this.ofdGaleria.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdGaleria_FileOk);
            // 
            // EditGallery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(484, 266);
            this.Controls.Add(this.btOtworz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbTytul);
            this.Controls.Add(this.lbZdjecia);
            this.Controls.Add(this.tbOpis);
            this.Controls.Add(this.btZapisz);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EditGallery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja galerii WWW";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOtworz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTytul;
        private System.Windows.Forms.ListBox lbZdjecia;
        private System.Windows.Forms.TextBox tbOpis;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.OpenFileDialog ofdGaleria;
    }
}
