namespace GPSAlbumViewer
{
    partial class GenericMaps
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.pcMap = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pcMap)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pobieram mapy";
            this.label1.UseWaitCursor = true;
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(12, 29);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(260, 23);
            this.progress.TabIndex = 1;
            this.progress.UseWaitCursor = true;
            // 
            // pcMap
            // 
            this.pcMap.Location = new System.Drawing.Point(379, 58);
            this.pcMap.Name = "pcMap";
            this.pcMap.Size = new System.Drawing.Size(671, 640);
            this.pcMap.TabIndex = 36;
            this.pcMap.TabStop = false;
            this.pcMap.UseWaitCursor = true;
            this.pcMap.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GenericMaps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(284, 63);
            this.Controls.Add(this.pcMap);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GenericMaps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pobieranie map";
            this.UseWaitCursor = true;
            this.Load += new System.EventHandler(this.GenericMaps_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.PictureBox pcMap;
        private System.Windows.Forms.Timer timer1;
    }
}
