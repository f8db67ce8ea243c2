namespace GPSAlbumViewer
{
    partial class Configuration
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudSzerokosc = new System.Windows.Forms.NumericUpDown();
            this.nudWysokosc = new System.Windows.Forms.NumericUpDown();
            this.nudZoom = new System.Windows.Forms.NumericUpDown();
            this.cbMapa = new System.Windows.Forms.ComboBox();
            this.nudPokaz = new System.Windows.Forms.NumericUpDown();
            this.chExif = new System.Windows.Forms.CheckBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudSzerokosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWysokosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPokaz)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Text = "Szerokość panelu mapy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Wysokość panelu mapy";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Text = "Powiększenie mapy";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 92);
            this.label4.Name = "label4";
            this.label4.Text = "Typ mapy";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 118);
            this.label5.Name = "label5";
            this.label5.Text = "Pokaz slajdów [s]";
            // 
            // nudSzerokosc
            // 
            this.nudSzerokosc.Location = new System.Drawing.Point(160, 12);
            this.nudSzerokosc.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.nudSzerokosc.Name = "nudSzerokosc";
            this.nudSzerokosc.Size = new System.Drawing.Size(110, 20);
            this.nudSzerokosc.TabIndex = 0;
            // 
            // nudWysokosc
            // 
            this.nudWysokosc.Location = new System.Drawing.Point(160, 38);
            this.nudWysokosc.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.nudWysokosc.Name = "nudWysokosc";
            this.nudWysokosc.Size = new System.Drawing.Size(110, 20);
            this.nudWysokosc.TabIndex = 1;
            // 
            // nudZoom
            // 
            this.nudZoom.Location = new System.Drawing.Point(160, 64);
            this.nudZoom.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudZoom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudZoom.Name = "nudZoom";
            this.nudZoom.Size = new System.Drawing.Size(110, 20);
            this.nudZoom.TabIndex = 2;
            this.nudZoom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cbMapa
            // 
            this.cbMapa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMapa.Items.AddRange(new object[] { "Ulice", "Satelita", "Hybryda", "Teren" });
            this.cbMapa.Location = new System.Drawing.Point(160, 90);
            this.cbMapa.Name = "cbMapa";
            this.cbMapa.Size = new System.Drawing.Size(110, 21);
            this.cbMapa.TabIndex = 3;
            // 
            // nudPokaz
            // 
            this.nudPokaz.Location = new System.Drawing.Point(160, 116);
            this.nudPokaz.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.nudPokaz.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPokaz.Name = "nudPokaz";
            this.nudPokaz.Size = new System.Drawing.Size(110, 20);
            this.nudPokaz.TabIndex = 4;
            this.nudPokaz.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chExif
            // 
            this.chExif.AutoSize = true;
            this.chExif.Location = new System.Drawing.Point(15, 144);
            this.chExif.Name = "chExif";
            this.chExif.TabIndex = 5;
            this.chExif.Text = "Panel EXIF";
            // 
            // btOk
            // 
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Location = new System.Drawing.Point(114, 172);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 6;
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAnuluj.Location = new System.Drawing.Point(195, 172);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 7;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(284, 207);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudSzerokosc);
            this.Controls.Add(this.nudWysokosc);
            this.Controls.Add(this.nudZoom);
            this.Controls.Add(this.cbMapa);
            this.Controls.Add(this.nudPokaz);
            this.Controls.Add(this.chExif);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnuluj);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Configuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konfiguracja";
            this.Load += new System.EventHandler(this.Configuration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSzerokosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWysokosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPokaz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudSzerokosc;
        private System.Windows.Forms.NumericUpDown nudWysokosc;
        private System.Windows.Forms.NumericUpDown nudZoom;
        private System.Windows.Forms.ComboBox cbMapa;
        private System.Windows.Forms.NumericUpDown nudPokaz;
        private System.Windows.Forms.CheckBox chExif;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;
    }
}
