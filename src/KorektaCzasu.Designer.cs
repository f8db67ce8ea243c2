namespace GPSAlbumViewer
{
    partial class KorektaCzasu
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
            this.lbData = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudLata = new System.Windows.Forms.NumericUpDown();
            this.nudMiesiace = new System.Windows.Forms.NumericUpDown();
            this.nudDni = new System.Windows.Forms.NumericUpDown();
            this.nudGodziny = new System.Windows.Forms.NumericUpDown();
            this.nudMinuty = new System.Windows.Forms.NumericUpDown();
            this.nudSekundy = new System.Windows.Forms.NumericUpDown();
            this.chModel = new System.Windows.Forms.CheckBox();
            this.btZapisz = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudLata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiesiace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGodziny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSekundy)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPlik
            // 
            this.lbPlik.AutoSize = true;
            this.lbPlik.Location = new System.Drawing.Point(12, 12);
            this.lbPlik.Name = "lbPlik";
            this.lbPlik.Text = "-";
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.Location = new System.Drawing.Point(12, 30);
            this.lbData.Name = "lbData";
            this.lbData.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 54);
            this.label1.Name = "label1";
            this.label1.Text = "Przesunięcie czasu: lata, miesiące, dni, godziny, minuty, sekundy";
            // 
            // nudLata
            // 
            this.nudLata.Location = new System.Drawing.Point(12, 72);
            this.nudLata.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.nudLata.Name = "nudLata";
            this.nudLata.Size = new System.Drawing.Size(54, 20);
            this.nudLata.TabIndex = 0;
            // 
            // nudMiesiace
            // 
            this.nudMiesiace.Location = new System.Drawing.Point(72, 72);
            this.nudMiesiace.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.nudMiesiace.Name = "nudMiesiace";
            this.nudMiesiace.Size = new System.Drawing.Size(54, 20);
            this.nudMiesiace.TabIndex = 1;
            // 
            // nudDni
            // 
            this.nudDni.Location = new System.Drawing.Point(132, 72);
            this.nudDni.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudDni.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudDni.Name = "nudDni";
            this.nudDni.Size = new System.Drawing.Size(54, 20);
            this.nudDni.TabIndex = 2;
            // 
            // nudGodziny
            // 
            this.nudGodziny.Location = new System.Drawing.Point(192, 72);
            this.nudGodziny.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudGodziny.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudGodziny.Name = "nudGodziny";
            this.nudGodziny.Size = new System.Drawing.Size(54, 20);
            this.nudGodziny.TabIndex = 3;
            // 
            // nudMinuty
            // 
            this.nudMinuty.Location = new System.Drawing.Point(252, 72);
            this.nudMinuty.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMinuty.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudMinuty.Name = "nudMinuty";
            this.nudMinuty.Size = new System.Drawing.Size(54, 20);
            this.nudMinuty.TabIndex = 4;
            // 
            // nudSekundy
            // 
            this.nudSekundy.Location = new System.Drawing.Point(312, 72);
            this.nudSekundy.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudSekundy.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudSekundy.Name = "nudSekundy";
            this.nudSekundy.Size = new System.Drawing.Size(60, 20);
            this.nudSekundy.TabIndex = 5;
            // 
            // chModel
            // 
            this.chModel.AutoSize = true;
            this.chModel.Location = new System.Drawing.Point(12, 102);
            this.chModel.Name = "chModel";
            this.chModel.TabIndex = 6;
            this.chModel.Text = "Tylko zdjęcia z aparatu";
            // 
            // btZapisz
            // 
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Location = new System.Drawing.Point(297, 128);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 7;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // KorektaCzasu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(384, 163);
            this.Controls.Add(this.lbPlik);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudLata);
            this.Controls.Add(this.nudMiesiace);
            this.Controls.Add(this.nudDni);
            this.Controls.Add(this.nudGodziny);
            this.Controls.Add(this.nudMinuty);
            this.Controls.Add(this.nudSekundy);
            this.Controls.Add(this.chModel);
            this.Controls.Add(this.btZapisz);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "KorektaCzasu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Korekta czasu zdjęć";
            this.Load += new System.EventHandler(this.KorektaCzasu_Load);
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

        private System.Windows.Forms.Label lbPlik;
        private System.Windows.Forms.Label lbData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudLata;
        private System.Windows.Forms.NumericUpDown nudMiesiace;
        private System.Windows.Forms.NumericUpDown nudDni;
        private System.Windows.Forms.NumericUpDown nudGodziny;
        private System.Windows.Forms.NumericUpDown nudMinuty;
        private System.Windows.Forms.NumericUpDown nudSekundy;
        private System.Windows.Forms.CheckBox chModel;
        private System.Windows.Forms.Button btZapisz;
    }
}
