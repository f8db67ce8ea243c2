namespace GPSAlbumViewer
{
    partial class GeotagsManual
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
            this.lbPlik = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbLat = new System.Windows.Forms.TextBox();
            this.tbLon = new System.Windows.Forms.TextBox();
            this.tbWysokosc = new System.Windows.Forms.TextBox();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbPlik
            // 
            this.lbPlik.AutoSize = true;
            this.lbPlik.Location = new System.Drawing.Point(12, 12);
            this.lbPlik.Name = "lbPlik";
            this.lbPlik.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Text = "Szerokość";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Text = "Długość";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 92);
            this.label3.Name = "label3";
            this.label3.Text = "Wysokość [m]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 118);
            this.label4.Name = "label4";
            this.label4.Text = "Data wykonania";
            // 
            // tbLat
            // 
            this.tbLat.Location = new System.Drawing.Point(110, 37);
            this.tbLat.Name = "tbLat";
            this.tbLat.Size = new System.Drawing.Size(160, 20);
            this.tbLat.TabIndex = 0;
            // 
            // tbLon
            // 
            this.tbLon.Location = new System.Drawing.Point(110, 63);
            this.tbLon.Name = "tbLon";
            this.tbLon.Size = new System.Drawing.Size(160, 20);
            this.tbLon.TabIndex = 1;
            // 
            // tbWysokosc
            // 
            this.tbWysokosc.Location = new System.Drawing.Point(110, 89);
            this.tbWysokosc.Name = "tbWysokosc";
            this.tbWysokosc.Size = new System.Drawing.Size(160, 20);
            this.tbWysokosc.TabIndex = 2;
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(110, 115);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(160, 20);
            this.dtpData.TabIndex = 3;
            // 
            // btZapisz
            // 
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Location = new System.Drawing.Point(114, 147);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 4;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAnuluj.Location = new System.Drawing.Point(195, 147);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 5;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // GeotagsManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(284, 182);
            this.Controls.Add(this.lbPlik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbLat);
            this.Controls.Add(this.tbLon);
            this.Controls.Add(this.tbWysokosc);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GeotagsManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ręczne geotagowanie";
            this.Load += new System.EventHandler(this.GeotagsManual_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbPlik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbLat;
        private System.Windows.Forms.TextBox tbLon;
        private System.Windows.Forms.TextBox tbWysokosc;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
