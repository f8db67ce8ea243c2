/*
 * A borderless, screen-sized viewer that browses the JPEG photos of one folder and shows each with
 * its EXIF rows and, when the photo carries a GPS position, a map in the embedded browser. A
 * folder comes from the command-line argument or the folder button. GetFileList builds the sorted
 * name list, and akt indexes it; Next, Prev, the combo box and the slideshow timer all move akt
 * and call ShowPicture. ShowPicture loads the bitmap and then calls ViewMap, which reads EXIF,
 * turns the shown picture by its orientation tag, decodes gpsLat/gpsLon and calls ShowMap. Tool
 * menu items open geotagging, time and gallery dialogs or rewrite GPS tags in place, keeping a
 * copy in a backup subfolder; settings round-trip through an XML file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Collections;
using System.Globalization;


namespace GPSAlbumViewer
{
    public partial class Form1 : Form
    {
      
     
        
        /// <summary>
        /// Passed unchanged to both gallery dialogs; nothing else in this form reads it.
        /// </summary>
        private const bool comercial = true;



        String path="";                         // Folder fotografii
        string file = "";                       // plik
        /// <summary>
        /// -1 means no photo is shown yet. ShowPicture does nothing while it is negative, and
        /// SetAct picks a start index only in that state.
        /// </summary>
        int akt = -1;                           // aktualny index listy plików 
        /// <summary>
        /// Starts at -1 before the first EXIF read. Afterwards 1 means the next photo's rows go
        /// into lvExif1 and 0 means they go into lvExif2, so one list is filled while the other
        /// stays on screen.
        /// </summary>
        int ktv = -1;                           // informacja
        /// <summary>
        /// Zoom level written into the map page. The toolbar keeps it between 1 and 50, and
        /// UstawKonfiguracje resets it from the settings.
        /// </summary>
        int zoom = 11;                          // poziom slajdu ulic / satelita
        /// <summary>
        /// Coordinates as dot-separated text. ShowMap overwrites them from gpsLat/gpsLon, and the
        /// manual geotag dialog starts from them, so before any map is drawn that dialog gets these
        /// initial values.
        /// </summary>
        string wrLat = "52.554939270";          // współrzędna
        string wrLon = "19.684507370";          // współrzędna
        ConfigProg configProg = new ConfigProg();
        string configPath = "";
        /// <summary>
        /// Holds bare file names without the folder, sorted. It is null until a folder is read,
        /// which Next, Prev and the slideshow button test for.
        /// </summary>
        ArrayList files;                        // lista plików
        decimal gpsLat = 0;
        decimal gpsLon = 0;
        /// <summary>
        /// ShowMap also knows 2 as hybrid and 3 as terrain; any other value gives the street map.
        /// </summary>
        int typMapy = 0;                        // 0 - ulice / 1 - satelita
        /// <summary>
        /// GetFileList and ShowPicture set this false around their own changes to
        /// cbFile.SelectedIndex, so only a user's choice in the combo box moves akt.
        /// </summary>
        bool cDropDown = false;                 // true dla procesu rozwijania / false protect

        public Form1(string[] args)
        {
      
        
                                       
            // Settings live in one XML file in the user's local application data folder, which is
            // made if it is missing.
            string configFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            Directory.CreateDirectory(configFolder);
            configPath = configFolder + "\\GPSAlbumViewerConfig.xml";
            // With no argument, file stays empty and Form1_Load shows only the help picture.
            if (args.Length > 0)
            {

                 // The path argument may arrive with "&nbsp;" in place of spaces, so it is turned
                 // back into a real path before being split into folder and file name.
                 String tempStr = args[0].Replace("&nbsp;", " ");
            
                // For example, "C:\Photos\a.jpg" gives file "a.jpg" and path "C:\Photos".
                file = Path.GetFileName(tempStr);
                path = Path.GetDirectoryName(tempStr);
            }
            // InitializeComponent must run before ImageBackground, which sets the colour of pnBg.
            InitializeComponent();
            ImageBackground();
        }


        /// <summary>
        /// Sizes the form to the whole primary screen and captures the current screen into a bitmap
        /// used as the form background; pnBg's black at alpha 190 of 255 sits over it, so the
        /// desktop shows through dimmed. It runs from the constructor, before the form is shown, so
        /// the capture holds what was on screen before the window appeared.
        /// </summary>
        void ImageBackground()
        {
            this.Location = new Point(0, 0);           
            this.Size = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
           
            int W = Screen.PrimaryScreen.Bounds.Width;
            int h = Screen.PrimaryScreen.Bounds.Height;
           
            pnBg.BackColor = System.Drawing.Color.FromArgb(190, System.Drawing.Color.Black);
            Bitmap bmp = new Bitmap(W,h,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics g  = Graphics.FromImage(bmp);
            g.CopyFromScreen(Screen.PrimaryScreen.Bounds.X , Screen.PrimaryScreen.Bounds.Y, 0, 0, Screen.PrimaryScreen.Bounds.Size, CopyPixelOperation.SourceCopy);
            this.BackgroundImage = bmp;


         
        }

     

        /// <summary>
        /// Returns the index of the entry equal to fname (the last one if names repeat), or 0 when
        /// no entry matches. It returns -1 when a photo is already chosen (akt &gt;= 0) or the list
        /// is empty. For example, with a.jpg, b.jpg, c.jpg, the name "b.jpg" gives 1 and "x.jpg"
        /// gives 0. The comparison is exact and case-sensitive.
        /// </summary>
        int SetAct(ArrayList al,string fname)
        {
            int i = -1;
            if (akt < 0 && al.Count > 0)
            {
                for (int j = 0; j < al.Count; j++)
                {
                    if (al[j].ToString() == fname)
                    {
                        i = j;
                    }
                }

                if (i < 0)
                {
                    i = 0;
                }
            }
            return i;

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            pbImage.Image = Properties.Resources.helpik;
            pbImage.SizeMode = PictureBoxSizeMode.CenterImage;

            // Map, zoom and tool commands stay disabled until GetFileList finds at least one
            // photo.
            cbFile.Visible = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            toolStripButton3.Enabled = false;
            toolStripButton4.Enabled = false;
            toolStripButton5.Enabled = false;
            toolStripButton6.Enabled = false;
            nowaGaleriaWWWToolStripMenuItem.Enabled = false;

            geotagowanieToolStripMenuItem.Enabled = false;
            pobierzGeotagiZToolStripMenuItem.Enabled = false;
            korektaCzasuZdjecToolStripMenuItem.Enabled = false;
            reczneGeotagowanieToolStripMenuItem.Enabled = false;

            pnExif.Visible = false;

            // Settings must be read before UstawKonfiguracje applies them; a missing or unreadable
            // file leaves the defaults of new ConfigProg().
            OdczytKonfiguracji();
            UstawKonfiguracje();

            // button1 (pause) and button5 (play) share one position, and only one of them is
            // visible at a time.
            button1.Visible = false;
                //---panel
            pnButton.Location = new Point(panel10.Width / 2 - 129, 6);
            // With no anchors, the button group keeps its place relative to the centre of panel10
            // when the panel is resized.
            pnButton.Anchor = AnchorStyles.None;
            lbViewCount.Text = "";
            wbMaps.Visible = false;
            pnNoGPS.Visible = false;

            // Runs only for a command-line photo. SetAct selects that file, or the first photo if
            // the name is not in the folder, and any exception, such as one for a missing folder,
            // is shown in a message box instead of stopping the load.
            if (file != "")
            {
                try
                {
                    GetFileList();
                    akt = SetAct(files, file);
                    ShowPicture();
                    tbPath.Text = path;
                    

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }


        /// <summary>
        /// Escape closes the window, and Right/Left step through the photos. Returning true for
        /// every key marks it handled, so keystrokes do not reach the focused control, tbPath and
        /// cbFile included.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();

            if (keyData == Keys.Right)
                Next();

            if (keyData == Keys.Left)
                Prev();


            return true;
        }


        /// <summary>
        /// Moves to the next photo and wraps from the last to the first; with 5 files, akt 4
        /// becomes 0. With no list or an empty list it does nothing. The slideshow timer calls it
        /// too, so the show loops.
        /// </summary>
        void Next()
        {
            if (files != null)
            {
                if (akt < files.Count - 1)
                {
                    akt++;
                    ShowPicture();

                }
                else
                {
                    if (files.Count > 0)
                    {
                        akt = 0;
                        ShowPicture();

                    }
                }
            }
        }

        /// <summary>
        /// Steps back and wraps from the first photo to the last; with 5 files, akt 0 becomes 4.
        /// The files.Count &gt; 0 test in the else branch keeps an empty list from setting akt to
        /// -1.
        /// </summary>
        void Prev()
        {
            if (files != null)
            {
                if (akt > 0 && files.Count > 0)
                {
                    akt--;
                    ShowPicture();
                }
                else
                {
                    if (files.Count > 0)
                    {
                        akt = files.Count - 1;
                        ShowPicture();
                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds files from path, keeping names whose extension is .jpg or .jpeg in any letter
        /// case; subfolders are not searched. Directory.GetFiles throws for a missing or empty
        /// path, and both callers catch that. The new list replaces the old one before the count is
        /// checked, so an empty folder leaves files empty, not null.
        /// </summary>
        void GetFileList()
        {
        

            string[] fn = Directory.GetFiles(path);
            files = new ArrayList();
            for (int i = 0; i < fn.Length; i++)
            {
                string ext = Path.GetExtension(fn[i]);
                if (ext.ToLower() == ".jpg" || ext.ToLower() == ".jpeg")
                {
                    files.Add(Path.GetFileName(fn[i]));
                }

            }

            if (files.Count > 0)
            {
                // ArrayList.Sort uses the default string comparer, so "IMG10.jpg" comes before
                // "IMG2.jpg".
                files.Sort();
                cDropDown = false;
                cbFile.Items.Clear();
                for (int i = 0; i < files.Count; i++)
                {
                    // Entries read "1: name", numbered from 1, so combo index i matches files[i].
                    cbFile.Items.Add((i + 1).ToString() + ": " + files[i].ToString());
                }
                // With cDropDown false this only moves the combo to the first entry; the caller
                // sets akt and calls ShowPicture itself.
                cbFile.SelectedIndex = 0;
                cbFile.Visible = true;

                cDropDown = true;

                toolStripButton1.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;
                toolStripButton4.Enabled = true;
                toolStripButton5.Enabled = true;
                toolStripButton6.Enabled = true;

                nowaGaleriaWWWToolStripMenuItem.Enabled = true;

                geotagowanieToolStripMenuItem.Enabled = true;
                pobierzGeotagiZToolStripMenuItem.Enabled = true;
                korektaCzasuZdjecToolStripMenuItem.Enabled = true;
                reczneGeotagowanieToolStripMenuItem.Enabled = true;
            }
            else
            {
                // With no photos, the combo box hides, the tools are disabled and the help picture
                // replaces the last photo.
                cbFile.Visible = false;

                toolStripButton1.Enabled = false;
                toolStripButton2.Enabled = false;
                toolStripButton3.Enabled = false;
                toolStripButton4.Enabled = false;
                toolStripButton5.Enabled = false;
                toolStripButton6.Enabled = false;

                nowaGaleriaWWWToolStripMenuItem.Enabled = false;

                geotagowanieToolStripMenuItem.Enabled = false;
                pobierzGeotagiZToolStripMenuItem.Enabled = false;
                korektaCzasuZdjecToolStripMenuItem.Enabled = false;
                reczneGeotagowanieToolStripMenuItem.Enabled = false;


                pbImage.Image = Properties.Resources.helpik;
                pbImage.SizeMode = PictureBoxSizeMode.CenterImage;
            }
        }


        /// <summary>
        /// Builds a small HTML page that loads the Google Maps JavaScript API and puts a marker at
        /// gpsLat/gpsLon with the current zoom and map type, then hands it to wbMaps, which
        /// reloads. The page asks for IE11 mode through X-UA-Compatible. When a photo has no
        /// position, ViewMap hides wbMaps, so a redraw at that time is not seen.
        /// </summary>
        private void ShowMap()
        {
            // decimal.ToString follows the current culture, which can use a comma, while the
            // JavaScript literal needs a dot; 52,554939 becomes 52.554939.
            wrLat = gpsLat.ToString().Replace(',', '.');
            wrLon = gpsLon.ToString().Replace(',', '.');

            String sXHTML = "";
            sXHTML += "<!doctype  html><head><meta http-equiv='X-UA-Compatible' content='IE=11' /></head><body leftmargin=0 topmargin=0>";
            sXHTML += "<script type='text/javascript' src='http://maps.googleapis.com/maps/api/js?sensor=false'></script>";
            sXHTML += "<script language='javascript' type='text/javascript'>";
            sXHTML += "var map;";
            sXHTML += "var geocoder;";
            sXHTML += "function InitializeMap() {";
            sXHTML += "var latlng = new google.maps.LatLng(" + wrLat + "," + wrLon + ");";
            sXHTML += "var myOptions =";
            sXHTML += "{";
            sXHTML += "zoom: " + zoom + ",";
            sXHTML += "center: latlng,";

            switch (typMapy)
            {
                case 1:
                    sXHTML += "mapTypeId: google.maps.MapTypeId.SATELLITE,";
                    break;
                case 2:
                    sXHTML += "mapTypeId: google.maps.MapTypeId.HYBRID,";
                    break;
                case 3:
                    sXHTML += "mapTypeId: google.maps.MapTypeId.TERRAIN,";
                    break;
                default:
                    sXHTML += "mapTypeId: google.maps.MapTypeId.ROADMAP,";
                    break;
            }
                  
            sXHTML += "disableDefaultUI: true";
            sXHTML += "};";
            sXHTML += "map = new google.maps.Map(document.getElementById('map'), myOptions);";
            sXHTML += "marker = new google.maps.Marker({";
            sXHTML += "position: latlng,";
            sXHTML += "map: map";
            sXHTML += "});";
            sXHTML += "}";
            sXHTML += "window.onload = InitializeMap;";
            sXHTML += "</script>";
            // The map div is configHeightMap + 44 pixels tall, while pnMaps is given
            // configHeightMap.
            sXHTML += "<div id ='map' style='height: " + (configProg.configHeightMap + 44).ToString() + "px' ></div>";
            sXHTML += "</body></html>";

            wbMaps.DocumentText = sXHTML;
        }




        /// <summary>
        /// Applies the EXIF orientation to the displayed bitmap in place, so it must run after
        /// pbImage.Image holds the new photo. Rotate180FlipXY has the same value as
        /// RotateNoneFlipNone, so Normal and any unlisted value leave the picture as it is.
        /// </summary>
        void ChangeOrientation(Orientation orientation)
        {
            switch (orientation)
            {
                case Orientation.Normal:
                    (pbImage.Image).RotateFlip(RotateFlipType.Rotate180FlipXY);//OK
                    break;
                case Orientation.MirroredVertically:
                    (pbImage.Image).RotateFlip(RotateFlipType.RotateNoneFlipX);
                    break;
                case Orientation.Rotated180:
                    (pbImage.Image).RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case Orientation.MirroredHorizontally:
                    (pbImage.Image).RotateFlip(RotateFlipType.Rotate180FlipX);
                    break;
                case Orientation.RotatedLeftAndMirroredVertically:
                    (pbImage.Image).RotateFlip(RotateFlipType.Rotate90FlipX);
                    break;
                case Orientation.RotatedRight:
                    (pbImage.Image).RotateFlip(RotateFlipType.Rotate90FlipNone);//OK
                    break;
                case Orientation.RotatedLeft:
                    (pbImage.Image).RotateFlip(RotateFlipType.Rotate90FlipY);//OK
                    break;
                case Orientation.RotatedRightAndMirroredVertically:
                    (pbImage.Image).RotateFlip(RotateFlipType.Rotate90FlipXY);//OK
                    break;
                default:
                    (pbImage.Image).RotateFlip(RotateFlipType.Rotate180FlipXY);//OK
                    break;
            }
        }

        /// <summary>
        /// Reads the EXIF block of the file, fills one of the two EXIF lists, turns the shown
        /// picture by its Orientation tag and then either draws the map or shows pnNoGPS. The
        /// parameter hides the path field, so path here is the full file path.
        /// </summary>
        private void ViewMap(string path)
        {
            ImageFile img = ImageFile.FromFile(path);

            // The list about to be refilled first moves behind the other and is emptied; on the
            // first call, with ktv -1, neither list is touched.
            if (ktv == 0)
            {
                lvExif1.BringToFront();
                lvExif1.Refresh();
                lvExif2.Items.Clear();
            }
            else if (ktv == 1)
            {
                lvExif2.BringToFront();
                lvExif2.Refresh();
                lvExif1.Items.Clear();
            }
  


            if (img.Properties.Count > 0)
            {
                ExifDecoder exifDecoder;
                MathEx.UFraction32[] latitude = new MathEx.UFraction32[3];
                MathEx.UFraction32[] longitude = new MathEx.UFraction32[3];
                string latPosition = "";
                string lonPosition = "";
                // Stays Normal when the photo has no Orientation tag, which ChangeOrientation
                // treats as no change.
                Orientation orientation = Orientation.Normal;
                exifDecoder = new ExifDecoder();

                foreach (ExifProperty property in img.Properties.Values)
                {
                    if (property.Name == "GPSLatitude")
                    {
                        // The GPS coordinate tags hold three unsigned fractions: degrees, minutes
                        // and seconds.
                        latitude = (MathEx.UFraction32[])property.Value;

                    }
                    if (property.Name == "GPSLongitude")
                    {
                        longitude = (MathEx.UFraction32[])property.Value;
                    }
                    if (property.Name == "GPSLatitudeRef")
                    {
                        latPosition = property.Value.ToString();
                    }
                    if (property.Name == "GPSLongitudeRef")
                    {
                        lonPosition = property.Value.ToString();
                    }

                    if (property.Name == "Orientation")
                    {
                        orientation = (Orientation)property.Value;
                    }

                    // ogólna część 
                    ExifDecoder.ExifOutData eod = exifDecoder.GetExifItem(property);
                    // Only properties that ExifDecoder gives a non-empty value get a row; the
                    // row's Tag keeps the ExifProperty itself.
                    if (eod.value != "")
                    {
                        ListViewItem item = new ListViewItem(eod.name);
                        item.SubItems.Add(eod.value);
                        item.Tag = property;

                        // A ktv below 1 (the first call's -1, or 0) fills lvExif2; ktv 1 fills
                        // lvExif1.
                        if (ktv < 1)
                        {
                            lvExif2.Items.Add(item);
                        }
                        else
                        {
                            lvExif1.Items.Add(item);
                        }
                    }
                }



                // ustal aktywny listview

                if (ktv == 0)
                {
                    // The freshly filled list comes to the front and ktv flips: ktv 0 shows
                    // lvExif2 and becomes 1, so the next photo goes into lvExif1.
                    lvExif2.BringToFront();
                    lvExif2.Refresh();
                    ktv = 1;
                }
                else if (ktv == 1)
                {
                    lvExif1.BringToFront();
                    lvExif1.Refresh();
                    ktv = 0;
                }


                // On the first call ktv is still -1 here. It becomes 1 with lvExif2 filled and
                // left on top, since that list was added to pnExif first.
                if (ktv < 0)
                {
                    ktv = 1;
                }


                // Runs after the loop, so the tag's place among the properties does not matter.
                ChangeOrientation(orientation);


                // All six denominators must be positive, because a zero one would make the decimal
                // division throw; such a photo is treated as having no position. For example,
                // latitude 52/1, 33/1, 1977/100 passes 52, 33 and 19.77 with its reference text to
                // Utility.gpsDecimal.
                if (latitude[0].Denominator > 0 && latitude[1].Denominator > 0 && latitude[2].Denominator > 0
                    && longitude[0].Denominator > 0 && longitude[1].Denominator > 0 && longitude[2].Denominator > 0)
                {
                    // wyznaczenie geotagów
                    gpsLat = Utility.gpsDecimal(
                       Convert.ToDecimal(latitude[0].Numerator) / Convert.ToDecimal(latitude[0].Denominator),
                       Convert.ToDecimal(latitude[1].Numerator) / Convert.ToDecimal(latitude[1].Denominator),
                       Convert.ToDecimal(latitude[2].Numerator) / Convert.ToDecimal(latitude[2].Denominator),
                       latPosition);


                    gpsLon = Utility.gpsDecimal(
                       Convert.ToDecimal(longitude[0].Numerator) / Convert.ToDecimal(longitude[0].Denominator),
                       Convert.ToDecimal(longitude[1].Numerator) / Convert.ToDecimal(longitude[1].Denominator),
                       Convert.ToDecimal(longitude[2].Numerator) / Convert.ToDecimal(longitude[2].Denominator),
                       lonPosition);
               
                    // gpsLat/gpsLon keep the decoded position for ShowMap and for later map redraws
                    // on zoom or map-type change.


                        ShowMap();
                    
                        // The map replaces the GPS picture, and the zoom and map-type buttons
                        // become usable.
                        pnNoGPS.Visible = false;
                        wbMaps.Visible = true;

                        toolStripButton1.Enabled = true;
                        toolStripButton2.Enabled = true;
                        toolStripButton3.Enabled = true;
                        toolStripButton4.Enabled = true;
                        toolStripButton5.Enabled = true;
                        toolStripButton6.Enabled = true;
                    


                }
                else
                {
                    // pnNoGPS shows the GPS picture in place of the map.
                    wbMaps.Visible = false;
                    pnNoGPS.Visible = true;

                    // Zero marks "no position". The zoom buttons test gpsLat != 0 before redrawing.
                    gpsLat = 0;
                    gpsLon = 0;

                  
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;




                }
           }
            else
            {
                // brak danych EXIF: żadnych wierszy, także z poprzedniego zdjęcia
                lvExif1.Items.Clear();
                lvExif2.Items.Clear();
                wbMaps.Visible = false;
                pnNoGPS.Visible = true;
            }

        }




        /// <summary>
        /// Shows files[akt] and refreshes the counter, EXIF lists, map and combo selection; it does
        /// nothing while akt is negative. Every navigation path and every tool handler ends here.
        /// </summary>
        void ShowPicture()
        {
            if (akt >= 0)
            {
                pbImage.Focus();
              
                // The counter is 1-based; akt 2 of 12 files shows "3/12".
                lbViewCount.Text = (akt + 1).ToString() + "/" + files.Count.ToString();

                // files holds bare file names only. GDI+ gets no mapping of "\\" paths under
                // Mono, so the photo's path is joined with Path.Combine here. The decoded photo
                // is copied into a 32-bit bitmap: libgdiplus crashes turning a 24-bit one (as a
                // JPEG gives) once it has been drawn, as the tool handlers below do.
                Image img;
                try
                {
                    using (Bitmap photo = new Bitmap(Path.Combine(path, files[akt].ToString())))
                    {
                        img = new Bitmap(photo);
                    }
                }
                catch (Exception ex)
                {
                    // A file that is no readable picture is reported, and browsing goes on.
                    MessageBox.Show("Błąd pliku " + files[akt] + ": " + ex.Message);
                    return;
                }

                // CenterImage is used only when the photo is smaller than the box in both
                // directions, such as 800x600 in a 988x631 box. A 4000x3000 photo, or one as wide
                // as the box, is zoomed to fit.
                if (img.Width < pbImage.Width && img.Height < pbImage.Height)
                {
                    pbImage.SizeMode = PictureBoxSizeMode.CenterImage;
                }
                else
                {
                    pbImage.SizeMode = PictureBoxSizeMode.Zoom;
                }

 
                // The previous picture is released before the new one takes its place.
                if (pbImage.Image != null)
                {
                    pbImage.Image.Dispose();
                }
                pbImage.Image = img;
                // ViewMap must follow the assignment above, since ChangeOrientation turns
                // pbImage.Image in place.
                ViewMap(path + "\\" + files[akt].ToString());

                // Setting cDropDown to false keeps the combo's change event from calling
                // ShowPicture again.
                cDropDown = false;
                cbFile.SelectedIndex = akt;
                cDropDown = true;

                pbImage.Visible = true;

                // The EXIF panel appears only if the settings enable it.
                pnExif.Visible = configProg.configExif;
                
            }
        }

        /// <summary>
        /// Acts only on user selections, because programmatic changes happen while cDropDown is
        /// false.
        /// </summary>
        private void cbFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cDropDown)
            {
                akt = cbFile.SelectedIndex;
                ShowPicture();
            }
        }

        /// <summary>
        /// Applies settings to the layout, map and slideshow. It also overwrites zoom and typMapy,
        /// so toolbar changes give way to the configured values whenever settings are applied.
        /// </summary>
        void UstawKonfiguracje()
        {
            pnRight.Width = configProg.configWidthMap;
            pnMaps.Height = configProg.configHeightMap;
            zoom = configProg.configZoom;
            typMapy = configProg.configMap;


            // configTimer is in seconds, so 5 gives 5000 ms. Timer.Interval throws for values
            // below 1, so configTimer must be at least 1.
            timer1.Interval = configProg.configTimer * 1000;

            // Places the path box 210 pixels and the folder button 250 pixels left of panel1's
            // right edge; panel1 at X 5 with width 287 puts tbPath at X 82 and button4 at X 42.
            tbPath.Location = new Point(panel1.Location.X + panel1.Size.Width - 210, 17);
            button4.Location = new Point(panel1.Location.X + panel1.Size.Width - 250, 12);
        }

        /// <summary>
        /// Any failure, a missing file included, is swallowed, and configProg stays as it was.
        /// </summary>
        void OdczytKonfiguracji()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(configProg.GetType());
                using (StreamReader reader = new StreamReader(configPath))
                {
                    configProg = (ConfigProg)serializer.Deserialize(reader);
                }
            }
            catch { }
        }


        /// <summary>
        /// Deletes the old file and writes a new one; errors are not reported.
        /// </summary>
        void ZapisKonfiguracji()
        {
            try
            {
                if (File.Exists(configPath))
                {
                    File.Delete(configPath);
                }

                XmlSerializer serializer = new XmlSerializer(configProg.GetType());
                XmlWriter xw = XmlWriter.Create(configPath);
                serializer.Serialize(xw, configProg);
                xw.Close();
            }
            catch { }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Next();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Prev();
        }




        /// <summary>
        /// Starts the slideshow only when a folder has been read, and each tick calls Next. The
        /// play button then swaps with the pause button at the same spot.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (files != null)
            {
                timer1.Start();

                button5.Visible = false;
                button1.Visible = true;
            }
        }

        /// <summary>
        /// Stops the slideshow and brings the play button back.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            button1.Visible = false;
            button5.Visible = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Next();
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The zoom is kept between 1 and 50, and it changes only while gpsLat != 0.
            if (gpsLat != 0 && zoom > 1)
            {
                zoom--;
                ShowMap();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The upper bound of 50 pairs with the lower bound of 1 in the zoom-out handler.
            if (gpsLat != 0 && zoom < 50)
            {
                zoom++;
                ShowMap();
            }
        }

        /// <summary>
        /// The map-type buttons redraw at once without checking gpsLat; ViewMap disables them
        /// whenever the photo has no position.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            typMapy = 0;
            ShowMap();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            typMapy = 1;
            ShowMap();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            typMapy = 2;
            ShowMap();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            typMapy = 3;
            ShowMap();
        }

        /// <summary>
        /// Opens the settings dialog with the current settings. Only when it reports ok are they
        /// applied, the map redrawn and the file saved, and UstawKonfiguracje then also resets zoom
        /// and map type to the configured values.
        /// </summary>
        private void konfiguracjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Configuration c = new Configuration();
            c.configProg = configProg;
            c.ShowDialog();
            if (c.ok)
            {
                configProg = c.configProg;
                                               
                UstawKonfiguracje();
                pnExif.Visible = configProg.configExif;
                ShowMap();
                ZapisKonfiguracji();
            }
        }

        /// <summary>
        /// Reads the chosen folder and, on success, shows its first photo. An empty folder is
        /// refused: path returns to the previous folder and GetFileList runs again, since the
        /// refused call had already replaced files with an empty list and disabled the tools.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            fBrowserDirectory.ShowDialog();
            if (fBrowserDirectory.SelectedPath != "")
            {
                try
                {
                    // sPath keeps the previous folder for that rollback.
                    String sPath = path;
                    path = fBrowserDirectory.SelectedPath;
                    GetFileList();

                    if (files.Count > 0)
                    {
                        file = files[0].ToString();
                        akt = 0;
                        ShowPicture();

                        tbPath.Text = path;
                    }
                    else
                    {
                        path = sPath;
                        // With no previous folder, files stays empty and the tools stay disabled.
                        if (path != null && path != "")
                        {
                            GetFileList();
                            if (files.Count > 0)
                            {
                                file = files[0].ToString();
                            }
                        }

                        MessageBox.Show("Brak zdjęć w folderze");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The two turns, 90 then 270 degrees, add up to a full turn, so the shown picture keeps
        /// its orientation before it is redrawn. After the dialog closes, ShowPicture reloads the
        /// current photo so any changes appear.
        /// </summary>
        private void geotagowanieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pbImage.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            pbImage.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            pbImage.Refresh();
            Geotags form = new Geotags();
            form.files = files;
            form.path = path;
           
            form.ShowDialog();
            ShowPicture();
        }

        /// <summary>
        /// The work happens in fOpenCopyGeotags_FileOk, which is raised when the user confirms a
        /// file.
        /// </summary>
        private void pobierzGeotagiZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fOpenCopyGeotags.ShowDialog();
        }

        /// <summary>
        /// Copies the GPS position, and the altitude when present, from the chosen photo into the
        /// current one. Latitude, longitude and both reference tags are required. The current file
        /// is rewritten through a backup copy and a temporary folder.
        /// </summary>
        private void fOpenCopyGeotags_FileOk(object sender, CancelEventArgs e)
        {
            // This compares the two full path strings exactly.
            if ((path + "\\" + files[akt].ToString()) == (fOpenCopyGeotags.FileName))
            {
                MessageBox.Show("Nie można otagować samego siebie :-)");
                return;
            }

            pbImage.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            pbImage.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);

            pbImage.Refresh();

            ImageFile img = ImageFile.FromFile(fOpenCopyGeotags.FileName);
            MathEx.UFraction32[] latitude = new MathEx.UFraction32[3];
            MathEx.UFraction32[] longitude = new MathEx.UFraction32[3];
            string latitudeRef = "";
            string longitudeRef = "";
            string altitude = "";
            float alt = 0;

            bool[] fbool = new bool[5];

            foreach (ExifProperty property in img.Properties.Values)
            {
          
                if (property.Name == "GPSLatitude")
                {
                    latitude = (MathEx.UFraction32[])property.Value;
                    fbool[0] = true;
                }
                if (property.Name == "GPSLongitude")
                {
                    longitude = (MathEx.UFraction32[])property.Value;
                    fbool[1] = true;
                }
                if (property.Name == "GPSLatitudeRef")
                {
                    latitudeRef = property.Value.ToString();
                    fbool[2] = true;
                }
                if (property.Name == "GPSLongitudeRef")
                {
                    longitudeRef = property.Value.ToString();
                    fbool[3] = true;
                }
                if (property.Name == "GPSAltitude")
                {
                    altitude = property.Value.ToString();
                    fbool[4] = true;
                    // The altitude text is a fraction; "1234/10" gives 123.4.
                    string[] tmp2 = altitude.Split('/');
                    alt = System.Convert.ToSingle(tmp2[0]) / System.Convert.ToSingle(tmp2[1]);
                }
             
            }


            // fbool[4] (altitude) is left out of this test, so a photo without altitude still
            // qualifies and alt stays 0.
            if (!fbool[0] || !fbool[1] || !fbool[2] || !fbool[3])
            {
                MessageBox.Show("Wskazana fotografia nie posiada danych GPS");
                return;
            }

            if (!(Directory.Exists(path + "\\backup")))
            {
                Directory.CreateDirectory(path + "\\backup");
            }

            if (!(Directory.Exists(path + "\\_tmp")))
            {
                Directory.CreateDirectory(path + "\\_tmp");
            }


            string filePath = path + "\\" + files[akt].ToString();
            string backupPath = path + "\\backup" + "\\" + files[akt].ToString();
            string tmpPath = path + "\\_tmp" + "\\" + files[akt].ToString();

            // File.Copy fails when the target exists, so older copies with the same name are
            // removed first.
            if (File.Exists(backupPath))
            {
                File.Delete(backupPath);
            }
            if (File.Exists(tmpPath))
            {
                File.Delete(tmpPath);
            }


            // The backup keeps the photo's original bytes. Afterwards it is only read, and the
            // tagged version goes to the temporary folder.
            File.Copy(filePath, backupPath);



            ImageFile img2 = ImageFile.FromFile(backupPath);


            //insert geotags to file

            img2.Properties.Set(ExifTag.Artist, "GPSAlbumViewer");

            img2.Properties.Set(ExifTag.GPSAltitude, alt);


            // Each fraction becomes a float; 52/1, 33/1 and 1977/100 become 52, 33 and 19.77.
            img2.Properties.Set(ExifTag.GPSLatitude,
                (float)latitude[0].Numerator / (float)latitude[0].Denominator,
                (float)latitude[1].Numerator / (float)latitude[1].Denominator,
                (float)latitude[2].Numerator / (float)latitude[2].Denominator);


            int i1 = 'N';
            // The reference comes from the source's text: only "SOUTH" in any case gives S, and
            // any other text keeps N. The same holds for "WEST" with longitude below.
            if (latitudeRef.ToUpper() == "SOUTH") i1 = 'S';
            img2.Properties.Set(ExifTag.GPSLatitudeRef, i1);

            img2.Properties.Set(ExifTag.GPSLongitude,
                (float)longitude[0].Numerator / (float)longitude[0].Denominator,
                (float)longitude[1].Numerator / (float)longitude[1].Denominator,
                (float)longitude[2].Numerator / (float)longitude[2].Denominator);


            int i2 = 'E';
            if (longitudeRef.ToUpper() == "WEST") i2 = 'W';
            img2.Properties.Set(ExifTag.GPSLongitudeRef, i2);
            img2.Properties.Set(ExifTag.GPSVersionID, "2.2.0.0");



            // The tagged photo is saved to the temporary folder first, then loaded again and
            // written in place of the original once the original is deleted.
            img2.Save(tmpPath);

            ImageFile img3 = ImageFile.FromFile(tmpPath);

            // kasuj stary plik i zapisz nowy

            File.Delete(filePath);
            img3.Save(filePath);



            // Every file in _tmp is removed, not only this photo's, so the folder can then be
            // deleted.
            string[] fn = Directory.GetFiles(path + "\\_tmp\\");
            foreach (string plik in fn)
            {
                System.IO.File.Delete(plik);
            }

            Directory.Delete(path + "\\_tmp\\");






            // Reloads the photo so the new position shows on the map.
            ShowPicture();
        }

        /// <summary>
        /// Opens the manual geotag dialog at the last map position. If the dialog reports it was
        /// completed, the chosen position, date and altitude are written into the current photo
        /// through the same backup and temporary-folder sequence.
        /// </summary>
        private void reczneGeotagowanieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pbImage.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            pbImage.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            pbImage.Refresh();
          
            GeotagsManual form = new GeotagsManual();
            form.file = files[akt].ToString();
            form.path = path;
            form.lat = wrLat;
            form.lon = wrLon;
            form.ShowDialog();

            if (form.czyWykonana)
            {
                // Kept so the next dialog starts from this position.
                wrLat = form.lat;
                wrLon = form.lon;

                if (!(Directory.Exists(path + "\\backup")))
                {
                    Directory.CreateDirectory(path + "\\backup");
                }

                if (!(Directory.Exists(path + "\\_tmp")))
                {
                    Directory.CreateDirectory(path + "\\_tmp");
                }


                string filePath = path + "\\" + files[akt].ToString();
                string backupPath = path + "\\backup" + "\\" + files[akt].ToString();
                string tmpPath = path + "\\_tmp" + "\\" + files[akt].ToString();

                if (File.Exists(backupPath))
                {
                    File.Delete(backupPath);
                }
                if (File.Exists(tmpPath))
                {
                    File.Delete(tmpPath);
                }


                File.Copy(filePath, backupPath);
                ImageFile img = ImageFile.FromFile(backupPath);

                // geotagi i inne
                img.Properties.Set(ExifTag.Artist, "GPSAlbumViewer");


                // With either coordinate empty, no GPS position is written, but Artist, date and
                // altitude are still set.
                if (form.lat != "" && form.lon != "")
                {
                    // wyznacz geotagi

                    ExifHeader.GpsLocation gpsL = new ExifHeader.GpsLocation(Convert.ToDecimal(form.lat.Replace(",", "."), CultureInfo.InvariantCulture), Convert.ToDecimal(form.lon.Replace(",", "."), CultureInfo.InvariantCulture), 0);

                    // Coordinates accept a comma or a dot; "52,55" is read as 52.55 under the
                    // invariant culture.
                    img.Properties.Set(ExifTag.GPSLatitude,
                            (float)gpsL.lat.degree.numerator / (float)gpsL.lat.degree.denominator,
                            (float)gpsL.lat.minute.numerator / (float)gpsL.lat.minute.denominator,
                            (float)gpsL.lat.second.numerator / (float)gpsL.lat.second.denominator);



                    // The sign decides the reference: a negative latitude gives S, and a negative
                    // longitude below gives W.
                    int i1 = 'N';
                    if (Convert.ToDecimal(form.lat.Replace(",", "."), CultureInfo.InvariantCulture) < 0) i1 = 'S';
                    img.Properties.Set(ExifTag.GPSLatitudeRef, i1);

                    img.Properties.Set(ExifTag.GPSLongitude,
                         (float)gpsL.lon.degree.numerator / (float)gpsL.lon.degree.denominator,
                         (float)gpsL.lon.minute.numerator / (float)gpsL.lon.minute.denominator,
                         (float)gpsL.lon.second.numerator / (float)gpsL.lon.second.denominator);


                    int i2 = 'E';
                    if (Convert.ToDecimal(form.lon.Replace(",", "."), CultureInfo.InvariantCulture) < 0) i2 = 'W';
                    img.Properties.Set(ExifTag.GPSLongitudeRef, i2);
                    img.Properties.Set(ExifTag.GPSVersionID, "2.2.0.0");
                }

                // DateTimeOriginal is always replaced by the dialog's pDate.
                img.Properties.Set(ExifTag.DateTimeOriginal, form.pDate);

                // An empty altitude removes the tag; otherwise the value is parsed with a dot
                // separator.
                if (form.pWysokosc != "")
                {
                    img.Properties.Set(ExifTag.GPSAltitude, System.Convert.ToSingle(form.pWysokosc, CultureInfo.InvariantCulture));
                }
                else
                {
                    img.Properties.Remove(ExifTag.GPSAltitude);
                }





                img.Save(tmpPath);

                // As with copied geotags, the temporary file is reloaded and written in place of
                // the deleted original.
                ImageFile img1 = ImageFile.FromFile(tmpPath);
                File.Delete(filePath);
                img1.Save(filePath);



                string[] fn = Directory.GetFiles(path + "\\_tmp\\");
                foreach (string plik in fn)
                {
                    System.IO.File.Delete(plik);
                }

                Directory.Delete(path + "\\_tmp\\");

              
            }

            ShowPicture();
        }

        /// <summary>
        /// The time dialog gets the whole list and the current index; ShowPicture reloads
        /// afterwards.
        /// </summary>
        private void korektaCzasuZdjecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pbImage.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            pbImage.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            pbImage.Refresh();
            KorektaCzasu form = new KorektaCzasu();
            form.files = files;
            form.path = path;
            form.akt = akt;
            form.ShowDialog();

            ShowPicture();
        }

        private void informacjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
                Oprogramie form = new Oprogramie();
                form.ShowDialog();
            
        }

   

        /// <summary>
        /// Requires a read folder with at least one photo. The gallery dialog gets the current zoom
        /// and map type, not the saved ones.
        /// </summary>
        private void nowaGaleriaWWWToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            if (files != null)
            {
                if (files.Count > 0)
                {
                    CreateGallery form = new CreateGallery();
                    form.files = files;
                    form.path = path;
                    
                    form.zoom = zoom;
                    form.typMapy = typMapy;
                    form.comercial = comercial;
                    form.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Nie wybrano albumu !!!");
                }
            }
            else
            {
                MessageBox.Show("Nie wybrano albumu !!!");
            }
            
        }

        /// <summary>
        /// Needs no folder; only the flag is passed.
        /// </summary>
        private void edycjaGaleriiWWWToolStripMenuItem_Click(object sender, EventArgs e)
        {
                EditGallery form = new EditGallery();
                form.comercial = comercial;
                form.ShowDialog();
        }

    }
}
