namespace GPSAlbumViewer
{
    partial class CreateGallery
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
            this.tbTytul = new System.Windows.Forms.TextBox();
            this.tbFolder = new System.Windows.Forms.TextBox();
            this.btFolder = new System.Windows.Forms.Button();
            this.btUtworz = new System.Windows.Forms.Button();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.fbdFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Tytuł galerii";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Folder galerii";
            // 
            // tbTytul
            // 
            this.tbTytul.Location = new System.Drawing.Point(100, 12);
            this.tbTytul.Name = "tbTytul";
            this.tbTytul.Size = new System.Drawing.Size(272, 20);
            this.tbTytul.TabIndex = 0;
            // 
            // tbFolder
            // 
            this.tbFolder.Location = new System.Drawing.Point(100, 38);
            this.tbFolder.Name = "tbFolder";
            this.tbFolder.ReadOnly = true;
            this.tbFolder.Size = new System.Drawing.Size(236, 20);
            this.tbFolder.TabIndex = 1;
            // 
            // btFolder
            // 
            this.btFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFolder.Location = new System.Drawing.Point(342, 36);
            this.btFolder.Name = "btFolder";
            this.btFolder.Size = new System.Drawing.Size(30, 23);
            this.btFolder.TabIndex = 2;
            this.btFolder.Text = "...";
            this.btFolder.Click += new System.EventHandler(this.btFolder_Click);
            // 
            // btUtworz
            // 
            this.btUtworz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUtworz.Location = new System.Drawing.Point(252, 68);
            this.btUtworz.Name = "btUtworz";
            this.btUtworz.Size = new System.Drawing.Size(120, 23);
            this.btUtworz.TabIndex = 3;
            this.btUtworz.Text = "Utwórz galerię";
            this.btUtworz.Click += new System.EventHandler(this.btUtworz_Click);
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(12, 68);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(230, 23);
            this.progress.TabIndex = 4;
            // 
            // CreateGallery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(384, 103);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbTytul);
            this.Controls.Add(this.tbFolder);
            this.Controls.Add(this.btFolder);
            this.Controls.Add(this.btUtworz);
            this.Controls.Add(this.progress);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CreateGallery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa galeria WWW";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTytul;
        private System.Windows.Forms.TextBox tbFolder;
        private System.Windows.Forms.Button btFolder;
        private System.Windows.Forms.Button btUtworz;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.FolderBrowserDialog fbdFolder;
    }
}
