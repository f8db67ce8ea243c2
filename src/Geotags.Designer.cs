namespace GPSAlbumViewer
{
    partial class Geotags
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
            this.lbPliki = new System.Windows.Forms.ListBox();
            this.btDodaj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nudLata = new System.Windows.Forms.NumericUpDown();
            this.nudMiesiace = new System.Windows.Forms.NumericUpDown();
            this.nudDni = new System.Windows.Forms.NumericUpDown();
            this.nudGodziny = new System.Windows.Forms.NumericUpDown();
            this.nudMinuty = new System.Windows.Forms.NumericUpDown();
            this.nudSekundy = new System.Windows.Forms.NumericUpDown();
            this.btGeotaguj = new System.Windows.Forms.Button();
            this.lbWynik = new System.Windows.Forms.ListBox();
            this.ofdGpx = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nudLata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiesiace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGodziny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSekundy)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPliki
            // 
            this.lbPliki.BackColor = System.Drawing.Color.Black;
            this.lbPliki.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbPliki.Location = new System.Drawing.Point(12, 12);
            this.lbPliki.Name = "lbPliki";
            this.lbPliki.Size = new System.Drawing.Size(360, 82);
            this.lbPliki.TabIndex = 0;
            // 
            // btDodaj
            // 
            this.btDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDodaj.Location = new System.Drawing.Point(12, 100);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(120, 23);
            this.btDodaj.TabIndex = 1;
            this.btDodaj.Text = "Dodaj pliki GPX";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 132);
            this.label1.Name = "label1";
            this.label1.Text = "Przesunięcie czasu: lata, miesiące, dni, godziny, minuty, sekundy";
            // 
            // nudLata
            // 
            this.nudLata.Location = new System.Drawing.Point(12, 150);
            this.nudLata.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.nudLata.Name = "nudLata";
            this.nudLata.Size = new System.Drawing.Size(54, 20);
            this.nudLata.TabIndex = 2;
            // 
            // nudMiesiace
            // 
            this.nudMiesiace.Location = new System.Drawing.Point(72, 150);
            this.nudMiesiace.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.nudMiesiace.Name = "nudMiesiace";
            this.nudMiesiace.Size = new System.Drawing.Size(54, 20);
            this.nudMiesiace.TabIndex = 3;
            // 
            // nudDni
            // 
            this.nudDni.Location = new System.Drawing.Point(132, 150);
            this.nudDni.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudDni.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudDni.Name = "nudDni";
            this.nudDni.Size = new System.Drawing.Size(54, 20);
            this.nudDni.TabIndex = 4;
            // 
            // nudGodziny
            // 
            this.nudGodziny.Location = new System.Drawing.Point(192, 150);
            this.nudGodziny.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudGodziny.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudGodziny.Name = "nudGodziny";
            this.nudGodziny.Size = new System.Drawing.Size(54, 20);
            this.nudGodziny.TabIndex = 5;
            // 
            // nudMinuty
            // 
            this.nudMinuty.Location = new System.Drawing.Point(252, 150);
            this.nudMinuty.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMinuty.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudMinuty.Name = "nudMinuty";
            this.nudMinuty.Size = new System.Drawing.Size(54, 20);
            this.nudMinuty.TabIndex = 6;
            // 
            // nudSekundy
            // 
            this.nudSekundy.Location = new System.Drawing.Point(312, 150);
            this.nudSekundy.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudSekundy.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudSekundy.Name = "nudSekundy";
            this.nudSekundy.Size = new System.Drawing.Size(60, 20);
            this.nudSekundy.TabIndex = 7;
            // 
            // btGeotaguj
            // 
            this.btGeotaguj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGeotaguj.Location = new System.Drawing.Point(12, 180);
            this.btGeotaguj.Name = "btGeotaguj";
            this.btGeotaguj.Size = new System.Drawing.Size(120, 23);
            this.btGeotaguj.TabIndex = 8;
            this.btGeotaguj.Text = "Geotaguj";
            this.btGeotaguj.Click += new System.EventHandler(this.btGeotaguj_Click);
            // 
            // lbWynik
            // 
            this.lbWynik.BackColor = System.Drawing.Color.Black;
            this.lbWynik.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbWynik.Location = new System.Drawing.Point(12, 212);
            this.lbWynik.Name = "lbWynik";
            this.lbWynik.Size = new System.Drawing.Size(360, 121);
            this.lbWynik.TabIndex = 9;
            // 
            // ofdGpx
            // 
            this.ofdGpx.Filter = "Ślad GPX [*.gpx]|*.gpx";
            this.ofdGpx.Multiselect = true;
            this.ofdGpx.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdGpx_FileOk);
            // 
            // Geotags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(384, 345);
            this.Controls.Add(this.lbPliki);
            this.Controls.Add(this.btDodaj);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudLata);
            this.Controls.Add(this.nudMiesiace);
            this.Controls.Add(this.nudDni);
            this.Controls.Add(this.nudGodziny);
            this.Controls.Add(this.nudMinuty);
            this.Controls.Add(this.nudSekundy);
            this.Controls.Add(this.btGeotaguj);
            this.Controls.Add(this.lbWynik);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Geotags";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Geotagowanie";
            ((System.ComponentModel.ISupportInitialize)(this.nudLata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiesiace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGodziny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSekundy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbPliki;
        private System.Windows.Forms.Button btDodaj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudLata;
        private System.Windows.Forms.NumericUpDown nudMiesiace;
        private System.Windows.Forms.NumericUpDown nudDni;
        private System.Windows.Forms.NumericUpDown nudGodziny;
        private System.Windows.Forms.NumericUpDown nudMinuty;
        private System.Windows.Forms.NumericUpDown nudSekundy;
        private System.Windows.Forms.Button btGeotaguj;
        private System.Windows.Forms.ListBox lbWynik;
        private System.Windows.Forms.OpenFileDialog ofdGpx;
    }
}
