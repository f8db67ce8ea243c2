/*
 * Tests of the main form's tools: settings, geotagging from GPX tracks and by hand, time
 * correction, the about box and web galleries, each judged by the photos' EXIF tags, the files
 * left on disk and the messages that come back. Every test keeps its main form in the form field
 * so that the teardown disposes it, and a test that needs another one disposes the old one first.
 * The private helpers each start from one photo of the album and drive one dialog by its control
 * and handler names, so renaming a control or handler in the forms breaks them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using GPSAlbumViewer;

namespace GPSAlbumViewer.Tests
{
    /// <summary>
    /// The dialogs of Form1's tools menu, opened from the menu as the user does.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class ToolTests
    {
        Form1 form;

        [TearDown]
        public void Close()
        {
            // Stays null when a test fails before any form exists.
            if (form != null) form.Dispose();
        }

        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum and
        /// Maximum, so every value the tests set must lie within the dialogs' ranges.
        /// </summary>
        static void Value(Form f, string name, decimal value)
        {
            Ui.Get<NumericUpDown>(f, name).Value = value;
        }

        static string Text(Form f, string name)
        {
            return Ui.Get<Control>(f, name).Text;
        }

        static void Type(Form f, string name, string text)
        {
            Ui.Get<Control>(f, name).Text = text;
        }

        [Test]
        public void SettingsApplyAtOnceAndComeBackAfterRestart()
        {
            // Both openings get the same config path, so the values asserted after the restart can
            // only come from what the first form saved there.
            string dir = Ui.Album("gps.jpg");
            string config = Path.Combine(dir, "config.xml");
            form = Ui.Open(Path.Combine(dir, "gps.jpg"), config);

            Ui.Dialogs(() => Ui.Click(form, "konfiguracjaToolStripMenuItem_Click"), f =>
            {
                // A fresh config gives the right panel a width of 292.
                Assert.AreEqual("292", Text(f, "nudSzerokosc"));
                Value(f, "nudSzerokosc", 400);
                // Two here gives the 2000 ms timer interval asserted below.
                Value(f, "nudPokaz", 2);
                Ui.Get<ComboBox>(f, "cbMapa").SelectedIndex = 3;
                // Unticking this must hide pnExif on the main form.
                Ui.Get<CheckBox>(f, "chExif").Checked = false;
                Ui.Click(f, "btOk_Click");
            });
            Assert.AreEqual(400, Ui.Get<Panel>(form, "pnRight").Width);
            Assert.IsFalse(Ui.Get<Panel>(form, "pnExif").Visible);
            Assert.AreEqual(2000, Ui.Get<Timer>(form, "timer1").Interval);

            Ui.Dialogs(() => Ui.Click(form, "konfiguracjaToolStripMenuItem_Click"), f =>
            {
                // Cancel must drop the 500 and leave the width at 400.
                Value(f, "nudSzerokosc", 500);
                Ui.Click(f, "btAnuluj_Click");
            });
            Assert.AreEqual(400, Ui.Get<Panel>(form, "pnRight").Width);

            form.Dispose();
            // Reopening on the same config must bring back the width, the map type index 3 chosen
            // above and the timer interval.
            form = Ui.Open(Path.Combine(dir, "gps.jpg"), config);
            Assert.AreEqual(400, Ui.Get<Panel>(form, "pnRight").Width);
            Assert.AreEqual(3, Ui.Get<int>(form, "typMapy"));
            Assert.AreEqual(2000, Ui.Get<Timer>(form, "timer1").Interval);
        }

        /// <summary>
        /// Two track points twenty minutes apart, from 12:50 to 13:10, whose times carry no time
        /// zone.
        /// </summary>
        const string Track = "<?xml version='1.0'?><gpx version='1.1' xmlns='http://www.topografix.com/GPX/1/1'><trk><trkseg>"
            + "<trkpt lat='50.06' lon='19.94'><ele>210</ele><time>2024-06-01T12:50:00</time></trkpt>"
            + "<trkpt lat='50.07' lon='19.95'><ele>220</ele><time>2024-06-01T13:10:00</time></trkpt>"
            + "</trkseg></trk></gpx>";

        /// <summary>
        /// Geotags the album of nogps.jpg (13:30) and west.jpg (14:00) from the given GPX files.
        /// </summary>
        System.Collections.Generic.List<string> Geotag(string dir, ListBox result, params string[] gpx)
        {
            // Starts from nogps.jpg; the messages that come back are what the helper returns.
            form = Ui.Open(Path.Combine(dir, "nogps.jpg"));
            return Ui.Dialogs(() => Ui.Click(form, "geotagowanieToolStripMenuItem_Click"), f =>
            {
                // Each path is set on ofdGpx and passed through its FileOk step in turn, so two
                // paths give the dialog two tracks.
                foreach (string g in gpx)
                {
                    Ui.Get<OpenFileDialog>(f, "ofdGpx").FileName = g;
                    Ui.Call(f, "ofdGpx_FileOk", null, new System.ComponentModel.CancelEventArgs());
                }
                // A clock offset of minus one hour: taken off the photos' times, it turns
                // west.jpg's 14:00 into 13:00, inside the track, and nogps.jpg's 13:30 into 12:30,
                // before it, which is the outcome the geotag test expects.
                Value(f, "nudGodziny", -1);
                Ui.Click(f, "btGeotaguj_Click");
                // The result rows are copied out before the dialog is closed.
                foreach (object item in Ui.Get<ListBox>(f, "lbWynik").Items) result.Items.Add(item);
                f.Close();
            });
        }

        [Test]
        public void GeotagFromGpxTrackWithClockOffset()
        {
            string dir = Ui.Album("nogps.jpg", "west.jpg");
            string gpx = Path.Combine(dir, "track.gpx");
            File.WriteAllText(gpx, Track);
            string gpx2 = Path.Combine(dir, "track2.gpx");
            // The second track differs only in its first point's latitude, 50.5 instead of 50.06.
            File.WriteAllText(gpx2, Track.Replace("50.06", "50.5"));
            // A one-byte file with a .jpg name must give one error message and a row of its own
            // without stopping the other photos.
            File.WriteAllText(Path.Combine(dir, "broken.jpg"), "x");
            ListBox result = new ListBox();

            var messages = Geotag(dir, result, gpx, gpx2);

            Assert.AreEqual(1, messages.Count);
            StringAssert.StartsWith("Błąd pliku broken.jpg: ", messages[0]);
            // Rows come in alphabetical order of file names, and only west.jpg gets a position.
            CollectionAssert.AreEqual(new[] { "broken.jpg: brak pozycji", "nogps.jpg: brak pozycji", "west.jpg: ślad 2" }, result.Items);
            // west.jpg had a southern latitude, as its backup copy shows, and the track's northern
            // one replaces it.
            Assert.AreEqual("North", Ui.Tag(Path.Combine(dir, "west.jpg"), "GPSLatitudeRef").ToString());
            // The clock offset is used only for matching and must not be written into the capture
            // time, which stays 14:00.
            Assert.AreEqual(new DateTime(2024, 6, 1, 14, 0, 0), Ui.Tag(Path.Combine(dir, "west.jpg"), "DateTimeOriginal"));
            Assert.AreEqual("South", Ui.Tag(Path.Combine(dir, "backup/west.jpg"), "GPSLatitudeRef").ToString());
            Assert.IsNull(Ui.Tag(Path.Combine(dir, "nogps.jpg"), "GPSLatitude"));
        }

        [Test]
        public void GeotagRefusesMissingOrBrokenGpx()
        {
            string dir = Ui.Album("nogps.jpg", "west.jpg");
            string broken = Path.Combine(dir, "broken.gpx");
            // Cut-off XML that cannot be parsed.
            File.WriteAllText(broken, "<gpx><trk><trkpt lat='x'");
            byte[] before = File.ReadAllBytes(Path.Combine(dir, "west.jpg"));

            // With no GPX chosen, the dialog must only report that.
            CollectionAssert.AreEqual(new[] { "Nie wybrano plików GPX" }, Geotag(dir, new ListBox()));
            form.Dispose();
            var messages = Geotag(dir, new ListBox(), broken);

            Assert.AreEqual(1, messages.Count);
            StringAssert.StartsWith("Błąd odczytu pliku " + broken, messages[0]);
            // A broken GPX must stop the run before any photo is changed or backed up.
            CollectionAssert.AreEqual(before, File.ReadAllBytes(Path.Combine(dir, "west.jpg")));
            Assert.IsFalse(Directory.Exists(Path.Combine(dir, "backup")));
        }

        /// <summary>
        /// Types a position, altitude and date for gps.jpg in the manual dialog and saves them.
        /// </summary>
        System.Collections.Generic.List<string> Manual(string dir, string lat, string lon, string alt, out bool open)
        {
            // Whether the dialog is still shown right after saving; a refused entry keeps it open.
            bool stays = false;
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));
            var messages = Ui.Dialogs(() => Ui.Click(form, "reczneGeotagowanieToolStripMenuItem_Click"), f =>
            {
                // The dialog starts with gps.jpg's altitude, 110.5 in the current culture's
                // format, and its 12:00 capture time.
                Assert.AreEqual(110.5m.ToString(), Text(f, "tbWysokosc"));
                Assert.AreEqual(new DateTime(2024, 6, 1, 12, 0, 0), Ui.Get<DateTimePicker>(f, "dtpData").Value);
                Type(f, "tbLat", lat);
                Type(f, "tbLon", lon);
                Type(f, "tbWysokosc", alt);
                Ui.Get<DateTimePicker>(f, "dtpData").Value = new DateTime(2020, 1, 2, 3, 4, 5);
                Ui.Click(f, "btZapisz_Click");
                stays = f.Visible;
                f.Close();
            });
            open = stays;
            return messages;
        }

        [Test]
        public void ManualGeotagWritesTypedPosition()
        {
            string dir = Ui.Album("gps.jpg");
            string photo = Path.Combine(dir, "gps.jpg");
            bool open;

            // Latitude with a point and longitude with a comma must both be read, and the negative
            // latitude becomes a southern reference.
            Manual(dir, "-12.5", "45,25", "100.5", out open);

            Assert.IsFalse(open);
            Assert.AreEqual("South", Ui.Tag(photo, "GPSLatitudeRef").ToString());
            Assert.AreEqual(new DateTime(2020, 1, 2, 3, 4, 5), Ui.Tag(photo, "DateTimeOriginal"));
            // Saving keeps the original photo in a backup folder.
            Assert.IsTrue(File.Exists(Path.Combine(dir, "backup/gps.jpg")));
            Assert.AreEqual(-12.5m, Ui.Get<decimal>(form, "gpsLat"));
            Assert.AreEqual(45.25m, Ui.Get<decimal>(form, "gpsLon"));
            // The altitude row shows a comma, so this half expects a current culture whose decimal
            // separator is the comma.
            Assert.AreEqual("100,5 m", Row("Wysokość"));

            // where numbers are written with a decimal point
            form.Dispose();
            dir = Ui.Album("gps.jpg");
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under en-US the comma must still be read as a decimal separator and the altitude row
            // must show a point; the old culture is restored in finally so that later tests keep
            // it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                Manual(dir, "1,5", "-2.25", "7,5", out open);
                Assert.AreEqual(1.5m, Ui.Get<decimal>(form, "gpsLat"));
                Assert.AreEqual(-2.25m, Ui.Get<decimal>(form, "gpsLon"));
                Assert.AreEqual("7.5 m", Row("Wysokość"));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>
        /// Second column of the first row in lvExif1 whose first column equals name, or null when
        /// no row matches.
        /// </summary>
        string Row(string name)
        {
            foreach (ListViewItem item in Ui.Get<ListView>(form, "lvExif1").Items)
            {
                if (item.Text == name) return item.SubItems[1].Text;
            }
            return null;
        }

        [Test]
        public void ManualGeotagRefusesWrongEntriesAndKeepsPositionWhenEmpty()
        {
            string dir = Ui.Album("gps.jpg");
            string photo = Path.Combine(dir, "gps.jpg");
            byte[] before = File.ReadAllBytes(photo);
            bool open;

            // 91 is past the largest latitude, 90, so the dialog refuses it and stays open.
            CollectionAssert.AreEqual(new[] { "Błędna szerokość geograficzna" }, Manual(dir, "91", "20", "", out open));
            Assert.IsTrue(open);
            form.Dispose();
            CollectionAssert.AreEqual(new[] { "Błędna długość geograficzna" }, Manual(dir, "10", "east", "", out open));
            form.Dispose();
            CollectionAssert.AreEqual(new[] { "Błędna wysokość" }, Manual(dir, "10", "20", "high", out open));
            // None of the three refused entries may change the photo's bytes.
            CollectionAssert.AreEqual(before, File.ReadAllBytes(photo));
            form.Dispose();

            // Empty latitude and longitude keep the current position while the date is still
            // saved, and an empty altitude removes the 110.5 the photo had.
            Manual(dir, "", "", "", out open);
            // Compared to four places only.
            Assert.AreEqual(52.2297m, Math.Round(Ui.Get<decimal>(form, "gpsLat"), 4));
            Assert.AreEqual(new DateTime(2020, 1, 2, 3, 4, 5), Ui.Tag(photo, "DateTimeOriginal"));
            Assert.IsNull(Ui.Tag(photo, "GPSAltitude"));
        }

        System.Collections.Generic.List<string> ShiftTime(string dir, bool onlyModel)
        {
            // Starts from nogps.jpg, so its camera model is the one the filter uses.
            form = Ui.Open(Path.Combine(dir, "nogps.jpg"));
            return Ui.Dialogs(() => Ui.Click(form, "korektaCzasuZdjecToolStripMenuItem_Click"), f =>
            {
                Assert.AreEqual("Data wykonania: 01.06.2024 13:30:00", Text(f, "lbData"));
                // Two hours minus fifteen minutes: a shift of 1:45.
                Value(f, "nudGodziny", 2);
                Value(f, "nudMinuty", -15);
                Ui.Get<CheckBox>(f, "chModel").Checked = onlyModel;
                Ui.Click(f, "btZapisz_Click");
            });
        }

        [Test]
        public void TimeCorrectionShiftsEveryPhoto()
        {
            string dir = Ui.Album("gps.jpg", "nogps.jpg");
            File.WriteAllText(Path.Combine(dir, "broken.jpg"), "x");
            var messages = ShiftTime(dir, false);
            Assert.AreEqual(1, messages.Count);
            StringAssert.StartsWith("Błąd pliku broken.jpg: ", messages[0]);
            // gps.jpg goes from 12:00 to 13:45 and nogps.jpg from 13:30 to 15:15, while broken.jpg
            // only adds an error message.
            Assert.AreEqual(new DateTime(2024, 6, 1, 13, 45, 0), Ui.Tag(Path.Combine(dir, "gps.jpg"), "DateTimeOriginal"));
            Assert.AreEqual(new DateTime(2024, 6, 1, 15, 15, 0), Ui.Tag(Path.Combine(dir, "nogps.jpg"), "DateTimeOriginal"));
        }

        [Test]
        public void TimeCorrectionOfOneCameraModel()
        {
            string dir = Ui.Album("gps.jpg", "nogps.jpg", "west.jpg");
            ShiftTime(dir, true);
            // gps.jpg keeps 12:00 because its model differs from that of nogps.jpg, while west.jpg
            // shares that model and goes from 14:00 to 15:45.
            Assert.AreEqual(new DateTime(2024, 6, 1, 12, 0, 0), Ui.Tag(Path.Combine(dir, "gps.jpg"), "DateTimeOriginal"));
            Assert.AreEqual(new DateTime(2024, 6, 1, 15, 15, 0), Ui.Tag(Path.Combine(dir, "nogps.jpg"), "DateTimeOriginal"));
            Assert.AreEqual(new DateTime(2024, 6, 1, 15, 45, 0), Ui.Tag(Path.Combine(dir, "west.jpg"), "DateTimeOriginal"));
        }

        [Test]
        public void AboutShowsNameAndVersion()
        {
            string dir = Ui.Album("gps.jpg");
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));
            Form about = null;
            Ui.Dialogs(() => Ui.Click(form, "informacjeToolStripMenuItem_Click"), f =>
            {
                about = f;
                // The text comes from AssemblyVersion 1.0.0.0.
                Assert.AreEqual("Wersja 1.0.0.0", Text(f, "lbWersja"));
                Ui.Click(f, "btOk_Click");
            });
            // OK must close the dialog, leaving it hidden.
            Assert.IsFalse(about.Visible);
        }

        /// <summary>
        /// Makes a gallery of the album in a new folder; returns the folder and the messages.
        /// </summary>
        string Gallery(string dir, string title, System.Collections.Generic.List<string> messages)
        {
            // A new folder with no files; a refused title must leave it empty.
            string target = Ui.Album();
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));
            messages.AddRange(Ui.Dialogs(() => Ui.Click(form, "nowaGaleriaWWWToolStripMenuItem_Click"), f =>
            {
                Type(f, "tbTytul", title);
                Ui.Get<FolderBrowserDialog>(f, "fbdFolder").SelectedPath = target;
                Ui.Click(f, "btFolder_Click");
                Ui.Click(f, "btUtworz_Click");
                f.Close();
            }, browser => browser.Close()));
            return target;
        }

        [Test]
        public void NewGalleryHoldsPagesPhotosAndMaps()
        {
            string dir = Ui.Album("gps.jpg", "nogps.jpg");
            var messages = new System.Collections.Generic.List<string>();
            // The title holds &, < and >, which index.html must escape.
            string target = Gallery(dir, "Wakacje & <Mazury>", messages);

            CollectionAssert.AreEqual(new[] { "Galeria została zapisana" }, messages);
            StringAssert.Contains("<h1>Wakacje &amp; &lt;Mazury&gt;</h1>", File.ReadAllText(Path.Combine(target, "index.html")));
            // Index thumbnails link to the photo pages, numbered from 1 in file order, so
            // nogps.jpg is the second page.
            StringAssert.Contains("<a href='zdjecie2.html'><img src='nogps.jpg'", File.ReadAllText(Path.Combine(target, "index.html")));
            string page = File.ReadAllText(Path.Combine(target, "zdjecie1.html"));
            // Only gps.jpg has a position, so only its page gets maps, stored under mapy and named
            // by page number and map number.
            StringAssert.Contains("<img src='mapy/1_1.jpg' alt=''><br> <a href='mapy/1_2.jpg'>Satelita</a>", page);
            StringAssert.Contains("<a href='index.html'>Indeks</a> <a href='zdjecie2.html'>Następne</a>", page);
            StringAssert.DoesNotContain("mapy/", File.ReadAllText(Path.Combine(target, "zdjecie2.html")));
            Assert.IsTrue(File.Exists(Path.Combine(target, "nogps.jpg")));
            // Four maps for photo 1, each 640 pixels wide; the using block frees each file after
            // it is read.
            for (int i = 1; i <= 4; i++)
            {
                using (System.Drawing.Image map = System.Drawing.Image.FromFile(Path.Combine(target, "mapy/1_" + i + ".jpg")))
                {
                    Assert.AreEqual(640, map.Width);
                }
            }
            Assert.IsFalse(File.Exists(Path.Combine(target, "mapy/2_1.jpg")));
        }

        [Test]
        public void NewGalleryRefusesEmptyTitle()
        {
            string dir = Ui.Album("gps.jpg");
            var messages = new System.Collections.Generic.List<string>();
            // A title of a single space counts as empty, and nothing may be written to the folder.
            string target = Gallery(dir, " ", messages);

            CollectionAssert.AreEqual(new[] { "Podaj tytuł galerii" }, messages);
            CollectionAssert.IsEmpty(Directory.GetFileSystemEntries(target));
        }

        [Test]
        public void EditGalleryChangesTitleAndDescription()
        {
            string dir = Ui.Album("nogps.jpg");
            // Makes the gallery to edit, then reopens the main form on the album.
            string target = Gallery(dir, "Album", new System.Collections.Generic.List<string>());
            form.Dispose();
            form = Ui.Open(Path.Combine(dir, "nogps.jpg"));

            var messages = Ui.Dialogs(() => Ui.Click(form, "edycjaGaleriiWWWToolStripMenuItem_Click"), f =>
            {
                // Saving before any gallery is opened must only report that none is open.
                Ui.Click(f, "btZapisz_Click");
                // galeria.xml is the file the new gallery wrote, and reading it back must restore
                // the title Album.
                Ui.Get<OpenFileDialog>(f, "ofdGaleria").FileName = Path.Combine(target, "galeria.xml");
                Ui.Call(f, "ofdGaleria_FileOk", null, new System.ComponentModel.CancelEventArgs());
                Assert.AreEqual("Album", Text(f, "tbTytul"));
                Type(f, "tbTytul", "Mazury 2024");
                // The description's <nad> must be escaped on the page and decode back to the typed
                // text.
                Type(f, "tbOpis", "Zachód słońca <nad> jeziorem");
                Ui.Click(f, "btZapisz_Click");
                f.Close();
            });

            CollectionAssert.AreEqual(new[] { "Nie otwarto galerii", "Galeria została zapisana" }, messages);
            StringAssert.Contains("<h1>Mazury 2024</h1>", File.ReadAllText(Path.Combine(target, "index.html")));
            string page = File.ReadAllText(Path.Combine(target, "zdjecie1.html"));
            StringAssert.Contains("&lt;nad&gt;", page);
            StringAssert.Contains("<p>Zachód słońca <nad> jeziorem</p>", System.Net.WebUtility.HtmlDecode(page));
        }
    }
}
