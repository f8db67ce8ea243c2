namespace GPSAlbumViewer
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pnBg = new System.Windows.Forms.Panel();
            this.pnImage = new System.Windows.Forms.Panel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.pnDown = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pnButton = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cbFile = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lbViewCount = new System.Windows.Forms.Label();
            this.pnRight = new System.Windows.Forms.Panel();
            this.pnExif = new System.Windows.Forms.Panel();
            this.lvExif2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lvExif1 = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbPath = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.pnMaps = new System.Windows.Forms.Panel();
            this.pnNoGPS = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.wbMaps = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.geotagowanieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pobierzGeotagiZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reczneGeotagowanieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.korektaCzasuZdjecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.nowaGaleriaWWWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edycjaGaleriiWWWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.konfiguracjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informacjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.fBrowserDirectory = new System.Windows.Forms.FolderBrowserDialog();
            this.fOpenCopyGeotags = new System.Windows.Forms.OpenFileDialog();
            this.pnBg.SuspendLayout();
            this.pnImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.pnDown.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnButton.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnRight.SuspendLayout();
            this.pnExif.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnMaps.SuspendLayout();
            this.pnNoGPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBg
            // 
            this.pnBg.Controls.Add(this.pnImage);
            this.pnBg.Controls.Add(this.pnDown);
            this.pnBg.Controls.Add(this.pnRight);
            this.pnBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBg.Location = new System.Drawing.Point(0, 0);
            this.pnBg.Name = "pnBg";
            this.pnBg.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.pnBg.Size = new System.Drawing.Size(1300, 700);
            this.pnBg.TabIndex = 0;
            // 
            // pnImage
            // 
            this.pnImage.BackColor = System.Drawing.Color.Transparent;
            this.pnImage.Controls.Add(this.pbImage);
            this.pnImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnImage.Location = new System.Drawing.Point(10, 10);
            this.pnImage.Name = "pnImage";
            this.pnImage.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.pnImage.Size = new System.Drawing.Size(988, 641);
            this.pnImage.TabIndex = 3;
            // 
            // pbImage
            // 
            this.pbImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImage.Location = new System.Drawing.Point(0, 5);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(988, 631);
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // pnDown
            // 
            this.pnDown.BackColor = System.Drawing.Color.Transparent;
            this.pnDown.Controls.Add(this.panel10);
            this.pnDown.Controls.Add(this.panel8);
            this.pnDown.Controls.Add(this.panel7);
            this.pnDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDown.Location = new System.Drawing.Point(10, 651);
            this.pnDown.Name = "pnDown";
            this.pnDown.Size = new System.Drawing.Size(988, 49);
            this.pnDown.TabIndex = 2;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.pnButton);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(390, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(208, 49);
            this.panel10.TabIndex = 3;
            // 
            // pnButton
            // 
            this.pnButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnButton.Controls.Add(this.button1);
            this.pnButton.Controls.Add(this.button5);
            this.pnButton.Controls.Add(this.button3);
            this.pnButton.Controls.Add(this.button2);
            this.pnButton.Location = new System.Drawing.Point(9, 6);
            this.pnButton.Name = "pnButton";
            this.pnButton.Size = new System.Drawing.Size(208, 34);
            this.pnButton.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::GPSAlbumViewer.Properties.Resources.btps;
            this.button1.Location = new System.Drawing.Point(110, -2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 38);
            this.button1.TabIndex = 11;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button5
            // 
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Image = global::GPSAlbumViewer.Properties.Resources.btpl;
            this.button5.Location = new System.Drawing.Point(110, -2);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(38, 38);
            this.button5.TabIndex = 10;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Image = global::GPSAlbumViewer.Properties.Resources.arr2;
            this.button3.Location = new System.Drawing.Point(148, -2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(38, 38);
            this.button3.TabIndex = 8;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = global::GPSAlbumViewer.Properties.Resources.arr1;
            this.button2.Location = new System.Drawing.Point(72, -2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(38, 38);
            this.button2.TabIndex = 7;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cbFile);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(598, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(390, 49);
            this.panel8.TabIndex = 2;
            // 
            // cbFile
            // 
            this.cbFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFile.FormattingEnabled = true;
            this.cbFile.Location = new System.Drawing.Point(203, 17);
            this.cbFile.Name = "cbFile";
            this.cbFile.Size = new System.Drawing.Size(181, 21);
            this.cbFile.TabIndex = 2;
            this.cbFile.SelectedIndexChanged += new System.EventHandler(this.cbFile_SelectedIndexChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lbViewCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.panel7.Size = new System.Drawing.Size(390, 49);
            this.panel7.TabIndex = 1;
            // 
            // lbViewCount
            // 
            this.lbViewCount.AutoSize = true;
            this.lbViewCount.BackColor = System.Drawing.Color.Transparent;
            this.lbViewCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewCount.ForeColor = System.Drawing.Color.White;
            this.lbViewCount.Location = new System.Drawing.Point(27, 11);
            this.lbViewCount.Name = "lbViewCount";
            this.lbViewCount.Size = new System.Drawing.Size(149, 29);
            this.lbViewCount.TabIndex = 1;
            this.lbViewCount.Text = "lbViewCount";
            // 
            // pnRight
            // 
            this.pnRight.BackColor = System.Drawing.Color.Transparent;
            this.pnRight.Controls.Add(this.pnExif);
            this.pnRight.Controls.Add(this.panel1);
            this.pnRight.Controls.Add(this.pnMaps);
            this.pnRight.Controls.Add(this.toolStrip1);
            this.pnRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnRight.Location = new System.Drawing.Point(998, 10);
            this.pnRight.Name = "pnRight";
            this.pnRight.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pnRight.Size = new System.Drawing.Size(292, 690);
            this.pnRight.TabIndex = 1;
            // 
            // pnExif
            // 
            this.pnExif.Controls.Add(this.lvExif2);
            this.pnExif.Controls.Add(this.lvExif1);
            this.pnExif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnExif.Location = new System.Drawing.Point(5, 331);
            this.pnExif.Name = "pnExif";
            this.pnExif.Padding = new System.Windows.Forms.Padding(3);
            this.pnExif.Size = new System.Drawing.Size(287, 310);
            this.pnExif.TabIndex = 3;
            // 
            // lvExif2
            // 
            this.lvExif2.BackColor = System.Drawing.Color.Black;
            this.lvExif2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvExif2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvExif2.ForeColor = System.Drawing.Color.Gainsboro;
            this.lvExif2.FullRowSelect = true;
            this.lvExif2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvExif2.HideSelection = false;
            this.lvExif2.Location = new System.Drawing.Point(3, 3);
            this.lvExif2.MultiSelect = false;
            this.lvExif2.Name = "lvExif2";
            this.lvExif2.Size = new System.Drawing.Size(281, 304);
            this.lvExif2.TabIndex = 6;
            this.lvExif2.UseCompatibleStateImageBehavior = false;
            this.lvExif2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Exif";
            this.columnHeader1.Width = 135;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Wartość";
            this.columnHeader2.Width = 135;
            // 
            // lvExif1
            // 
            this.lvExif1.BackColor = System.Drawing.Color.Black;
            this.lvExif1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lvExif1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvExif1.ForeColor = System.Drawing.Color.Gainsboro;
            this.lvExif1.FullRowSelect = true;
            this.lvExif1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvExif1.HideSelection = false;
            this.lvExif1.Location = new System.Drawing.Point(3, 3);
            this.lvExif1.MultiSelect = false;
            this.lvExif1.Name = "lvExif1";
            this.lvExif1.Size = new System.Drawing.Size(281, 304);
            this.lvExif1.TabIndex = 5;
            this.lvExif1.UseCompatibleStateImageBehavior = false;
            this.lvExif1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Exif";
            this.columnHeader3.Width = 135;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Wartość";
            this.columnHeader4.Width = 135;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbPath);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 641);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(287, 49);
            this.panel1.TabIndex = 2;
            // 
            // tbPath
            // 
            this.tbPath.BackColor = System.Drawing.Color.Gainsboro;
            this.tbPath.Location = new System.Drawing.Point(50, 17);
            this.tbPath.Name = "tbPath";
            this.tbPath.Size = new System.Drawing.Size(198, 20);
            this.tbPath.TabIndex = 10;
            // 
            // button4
            // 
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Image = global::GPSAlbumViewer.Properties.Resources.open_document_24;
            this.button4.Location = new System.Drawing.Point(16, 11);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 28);
            this.button4.TabIndex = 9;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // pnMaps
            // 
            this.pnMaps.Controls.Add(this.pnNoGPS);
            this.pnMaps.Controls.Add(this.wbMaps);
            this.pnMaps.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMaps.Location = new System.Drawing.Point(5, 28);
            this.pnMaps.Name = "pnMaps";
            this.pnMaps.Size = new System.Drawing.Size(287, 303);
            this.pnMaps.TabIndex = 1;
            // 
            // pnNoGPS
            // 
            this.pnNoGPS.Controls.Add(this.pictureBox1);
            this.pnNoGPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoGPS.Location = new System.Drawing.Point(0, 0);
            this.pnNoGPS.Name = "pnNoGPS";
            this.pnNoGPS.Size = new System.Drawing.Size(287, 303);
            this.pnNoGPS.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::GPSAlbumViewer.Properties.Resources.gps;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(287, 303);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // wbMaps
            // 
            this.wbMaps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbMaps.Location = new System.Drawing.Point(0, 0);
            this.wbMaps.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbMaps.Name = "wbMaps";
            this.wbMaps.ScriptErrorsSuppressed = true;
            this.wbMaps.ScrollBarsEnabled = false;
            this.wbMaps.Size = new System.Drawing.Size(287, 303);
            this.wbMaps.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Black;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripLabel1,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripLabel2,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(5, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(287, 28);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::GPSAlbumViewer.Properties.Resources.minus;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton1.ToolTipText = "Pomniejsz";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::GPSAlbumViewer.Properties.Resources.plus;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton2.ToolTipText = "powiększ";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(22, 25);
            this.toolStripLabel1.Text = "     ";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::GPSAlbumViewer.Properties.Resources.typ1;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(25, 25);
            this.toolStripButton3.ToolTipText = "Ulice";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::GPSAlbumViewer.Properties.Resources.typ2;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(25, 25);
            this.toolStripButton4.ToolTipText = "Satelita";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::GPSAlbumViewer.Properties.Resources.typ3;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(25, 25);
            this.toolStripButton5.ToolTipText = "Hybryda";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::GPSAlbumViewer.Properties.Resources.typ4;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(25, 25);
            this.toolStripButton6.ToolTipText = "Teren";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(22, 25);
            this.toolStripLabel2.Text = "     ";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::GPSAlbumViewer.Properties.Resources.close;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton8.Text = "Zamknij";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::GPSAlbumViewer.Properties.Resources.minimize;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton9.ToolTipText = "Schowaj";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.geotagowanieToolStripMenuItem,
            this.pobierzGeotagiZToolStripMenuItem,
            this.reczneGeotagowanieToolStripMenuItem,
            this.korektaCzasuZdjecToolStripMenuItem,
            this.toolStripMenuItem2,
            this.nowaGaleriaWWWToolStripMenuItem,
            this.edycjaGaleriiWWWToolStripMenuItem,
            this.toolStripMenuItem1,
            this.konfiguracjaToolStripMenuItem,
            this.informacjeToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::GPSAlbumViewer.Properties.Resources.album2;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(27, 25);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ToolTipText = "Narzędzia";
            // 
            // geotagowanieToolStripMenuItem
            // 
            this.geotagowanieToolStripMenuItem.Name = "geotagowanieToolStripMenuItem";
            this.geotagowanieToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.geotagowanieToolStripMenuItem.Text = "Geotagowanie";
            this.geotagowanieToolStripMenuItem.Click += new System.EventHandler(this.geotagowanieToolStripMenuItem_Click);
            // 
            // pobierzGeotagiZToolStripMenuItem
            // 
            this.pobierzGeotagiZToolStripMenuItem.Name = "pobierzGeotagiZToolStripMenuItem";
            this.pobierzGeotagiZToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.pobierzGeotagiZToolStripMenuItem.Text = "Pobierz geotagi z ...";
            this.pobierzGeotagiZToolStripMenuItem.Click += new System.EventHandler(this.pobierzGeotagiZToolStripMenuItem_Click);
            // 
            // reczneGeotagowanieToolStripMenuItem
            // 
            this.reczneGeotagowanieToolStripMenuItem.Name = "reczneGeotagowanieToolStripMenuItem";
            this.reczneGeotagowanieToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.reczneGeotagowanieToolStripMenuItem.Text = "Ręczne geotagowanie";
            this.reczneGeotagowanieToolStripMenuItem.Click += new System.EventHandler(this.reczneGeotagowanieToolStripMenuItem_Click);
            // 
            // korektaCzasuZdjecToolStripMenuItem
            // 
            this.korektaCzasuZdjecToolStripMenuItem.Name = "korektaCzasuZdjecToolStripMenuItem";
            this.korektaCzasuZdjecToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.korektaCzasuZdjecToolStripMenuItem.Text = "Korekta czasu zdjęć";
            this.korektaCzasuZdjecToolStripMenuItem.Click += new System.EventHandler(this.korektaCzasuZdjecToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(186, 6);
            // 
            // nowaGaleriaWWWToolStripMenuItem
            // 
            this.nowaGaleriaWWWToolStripMenuItem.Name = "nowaGaleriaWWWToolStripMenuItem";
            this.nowaGaleriaWWWToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.nowaGaleriaWWWToolStripMenuItem.Text = "Nowa galeria WWW";
            this.nowaGaleriaWWWToolStripMenuItem.Click += new System.EventHandler(this.nowaGaleriaWWWToolStripMenuItem_Click);
            // 
            // edycjaGaleriiWWWToolStripMenuItem
            // 
            this.edycjaGaleriiWWWToolStripMenuItem.Name = "edycjaGaleriiWWWToolStripMenuItem";
            this.edycjaGaleriiWWWToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.edycjaGaleriiWWWToolStripMenuItem.Text = "Edycja galerii WWW";
            this.edycjaGaleriiWWWToolStripMenuItem.Click += new System.EventHandler(this.edycjaGaleriiWWWToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(186, 6);
            // 
            // konfiguracjaToolStripMenuItem
            // 
            this.konfiguracjaToolStripMenuItem.Name = "konfiguracjaToolStripMenuItem";
            this.konfiguracjaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.konfiguracjaToolStripMenuItem.Text = "Konfiguracja";
            this.konfiguracjaToolStripMenuItem.Click += new System.EventHandler(this.konfiguracjaToolStripMenuItem_Click);
            // 
            // informacjeToolStripMenuItem
            // 
            this.informacjeToolStripMenuItem.Name = "informacjeToolStripMenuItem";
            this.informacjeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.informacjeToolStripMenuItem.Text = "Informacje";
            this.informacjeToolStripMenuItem.Click += new System.EventHandler(this.informacjeToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fOpenCopyGeotags
            // 
            this.fOpenCopyGeotags.Filter = "Zdjęcie [*.jpg, *.jpeg]|*.jpg;*.jpeg ";
            this.fOpenCopyGeotags.FileOk += new System.ComponentModel.CancelEventHandler(this.fOpenCopyGeotags_FileOk);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 700);
            this.Controls.Add(this.pnBg);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "GPS Album Viewer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.pnBg.ResumeLayout(false);
            this.pnImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.pnDown.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.pnButton.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnRight.ResumeLayout(false);
            this.pnRight.PerformLayout();
            this.pnExif.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnMaps.ResumeLayout(false);
            this.pnNoGPS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnBg;
        private System.Windows.Forms.Panel pnDown;
        private System.Windows.Forms.Panel pnRight;
        private System.Windows.Forms.Panel pnImage;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.ComboBox cbFile;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lbViewCount;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel pnButton;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem geotagowanieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pobierzGeotagiZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reczneGeotagowanieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem korektaCzasuZdjecToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem nowaGaleriaWWWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem edycjaGaleriiWWWToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem konfiguracjaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informacjeToolStripMenuItem;
        private System.Windows.Forms.Panel pnMaps;
        private System.Windows.Forms.WebBrowser wbMaps;
        private System.Windows.Forms.Panel pnNoGPS;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnExif;
        private System.Windows.Forms.ListView lvExif2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ListView lvExif1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TextBox tbPath;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.FolderBrowserDialog fBrowserDirectory;
        private System.Windows.Forms.OpenFileDialog fOpenCopyGeotags;
    }
}
