using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using GPSAlbumViewer;

namespace GPSAlbumViewer.Tests
{
    [TestFixture, RequiresSTA]
    public class AlbumTests
    {
        Form1 form;

        [TearDown]
        public void Close()
        {
            // Disposing in TearDown runs even after a failed assertion, so no window outlives its
            // test.
            if (form != null) form.Dispose();
        }

        string Counter { get { return Ui.Get<Label>(form, "lbViewCount").Text; } }

        [Test]
        public void StartWithPhotoListsItsFolderAndShowsIt()
        {
            string dir = Ui.Album("gps.jpg", "nogps.jpg", "west.jpg");
            // A file that is not a photo must not count: three photos put the second at "2/3".
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "");
            form = Ui.Open(Path.Combine(dir, "nogps.jpg"));

            Assert.AreEqual("2/3", Counter);
            Assert.AreEqual("2: nogps.jpg", Ui.Get<ComboBox>(form, "cbFile").Text);
            Assert.AreEqual(new Size(80, 60), Ui.Get<PictureBox>(form, "pbImage").Image.Size);
        }

        [Test]
        public void StartWithoutPhotoShowsHelp()
        {
            form = new Form1(new string[0]);
            form.Show();
            // Without a start photo the counter stays empty and the file list is hidden.
            Assert.AreEqual("", Counter);
            Assert.IsFalse(Ui.Get<ComboBox>(form, "cbFile").Visible);
        }

        [Test]
        public void OpenFolderShowsFirstPhotoAndRefusesFolderWithoutPhotos()
        {
            string first = Ui.Album("gps.jpg", "nogps.jpg");
            string other = Ui.Album("west.jpg", "nogps.jpg");
            string empty = Ui.Album();
            form = Ui.Open(Path.Combine(first, "nogps.jpg"));
            FolderBrowserDialog browser = Ui.Get<FolderBrowserDialog>(form, "fBrowserDirectory");

            browser.SelectedPath = other;
            Ui.Dialogs(() => Ui.Click(form, "button4_Click"), f => f.Close());
            Assert.AreEqual("1/2", Counter);
            Assert.AreEqual(other, Ui.Get<TextBox>(form, "tbPath").Text);

            // An empty folder is refused with one message, and the path stays on the previous
            // album.
            browser.SelectedPath = empty;
            var messages = Ui.Dialogs(() => Ui.Click(form, "button4_Click"), f => f.Close());
            CollectionAssert.AreEqual(new[] { "Brak zdjęć w folderze" }, messages);
            Assert.AreEqual(other, Ui.Get<string>(form, "path"));
        }

        [Test]
        public void KeysButtonsAndComboBrowseWrapping()
        {
            string dir = Ui.Album("gps.jpg", "nogps.jpg", "west.jpg");
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));
            Message msg = new Message();

            // From the first of three photos, Left wraps to 3/3 and Right wraps back to 1/3.
            Ui.Call(form, "ProcessCmdKey", msg, Keys.Left);
            Assert.AreEqual("3/3", Counter);
            Ui.Call(form, "ProcessCmdKey", msg, Keys.Right);
            Assert.AreEqual("1/3", Counter);
            Ui.Click(form, "button3_Click");
            Assert.AreEqual("2/3", Counter);
            Ui.Click(form, "button2_Click");
            Assert.AreEqual("1/3", Counter);
            Ui.Get<ComboBox>(form, "cbFile").SelectedIndex = 2;
            Assert.AreEqual("3/3", Counter);

            Ui.Call(form, "ProcessCmdKey", msg, Keys.Escape);
            // Escape may either hide or dispose the form, and both pass.
            Assert.IsTrue(form.IsDisposed || !form.Visible);
        }

        [Test]
        public void UnreadablePhotoIsReportedAndBrowsingGoesOn()
        {
            string dir = Ui.Album("gps.jpg", "nogps.jpg");
            // A one-byte file named .jpg cannot be read; the test expects exactly one error and
            // browsing to continue past it.
            File.WriteAllText(Path.Combine(dir, "broken.jpg"), "x");
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));

            var messages = Ui.Dialogs(() => Ui.Click(form, "button2_Click"));
            Assert.AreEqual(1, messages.Count);
            StringAssert.StartsWith("Błąd pliku broken.jpg: ", messages[0]);
            Ui.Click(form, "button2_Click");
            Assert.AreEqual("3/3", Counter);
        }

        [Test]
        public void SlideshowMovesOnAtTheSetPace()
        {
            string dir = Ui.Album("gps.jpg", "nogps.jpg");
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));
            Timer timer = Ui.Get<Timer>(form, "timer1");

            Ui.Click(form, "button5_Click");
            Assert.IsTrue(timer.Enabled);
            // 5000 ms is the default pace of five seconds; a pace of 2 gives 2000 in ToolTests.
            Assert.AreEqual(5000, timer.Interval);
            // Calling the tick handler directly avoids waiting for the timer.
            Ui.Click(form, "timer1_Tick");
            Assert.AreEqual("2/2", Counter);
            Ui.Click(form, "button1_Click");
            Assert.IsFalse(timer.Enabled);
        }

        [Test]
        public void ExifRowsAndOrientation()
        {
            string dir = Ui.Album("gps.jpg");
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));

            ListView rows = Ui.Get<ListView>(form, "lvExif2");
            string text = "";
            foreach (ListViewItem item in rows.Items) text += item.Text + "=" + item.SubItems[1].Text + ";";
            // The expected text uses decimal commas ("f/2,8", "46,92"), so it assumes a culture
            // that writes them.
            StringAssert.Contains("Producent=Canon;Model=EOS 5D;Czas naświetlania=1/125 s;Przysłona=f/2,8;ISO=200;", text);
            StringAssert.Contains("Szerokość=52° 13' 46,92\";Długość=21° 0' 43,92\";Wysokość=110,5 m;", text);
            // Orientation 6: the 64x48 picture is turned right
            Assert.AreEqual(new Size(48, 64), Ui.Get<PictureBox>(form, "pbImage").Image.Size);
        }

        [Test]
        public void PhotoWithoutExifShowsNoRows()
        {
            string dir = Ui.Album("gps.jpg");
            using (Bitmap plain = new Bitmap(8, 8)) plain.Save(Path.Combine(dir, "plain.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));

            Ui.Click(form, "button3_Click");
            Assert.AreEqual("2/2", Counter);
            // plain.jpg is saved by the test with no tags set, so both lists must stay empty.
            Assert.AreEqual(0, Ui.Get<ListView>(form, "lvExif1").Items.Count + Ui.Get<ListView>(form, "lvExif2").Items.Count);
        }

        [Test]
        public void MapFollowsGpsZoomAndType()
        {
            string dir = Ui.Album("gps.jpg", "nogps.jpg", "west.jpg");
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));

            // 52° 13' 46.92" is 52 + 826.92 / 3600 = 52.2297; rounding to four places keeps the
            // last digits of the conversion out of the check.
            Assert.AreEqual(52.2297m, Math.Round(Ui.Get<decimal>(form, "gpsLat"), 4));
            Assert.IsTrue(Ui.Get<WebBrowser>(form, "wbMaps").Visible);
            Ui.Click(form, "toolStripButton2_Click");
            Ui.Click(form, "toolStripButton4_Click");
            Assert.AreEqual(12, Ui.Get<int>(form, "zoom"));
            Assert.AreEqual(1, Ui.Get<int>(form, "typMapy"));

            Ui.Click(form, "button3_Click");
            // A photo without GPS shows the no-GPS panel in place of the map.
            Assert.IsTrue(Ui.Get<Panel>(form, "pnNoGPS").Visible);
            Assert.IsFalse(Ui.Get<WebBrowser>(form, "wbMaps").Visible);

            Ui.Click(form, "button3_Click");
            // South and west references come out as negative degrees.
            Assert.AreEqual(-33.5m, Ui.Get<decimal>(form, "gpsLat"));
            Assert.AreEqual(-70.25m, Ui.Get<decimal>(form, "gpsLon"));
            Ui.Click(form, "toolStripButton1_Click");
            // The zoom of 12 set on the first photo carries over two photos, and button 1 then
            // brings it to 11.
            Assert.AreEqual(11, Ui.Get<int>(form, "zoom"));
        }

        [Test]
        public void CopyGeotagsFromAnotherPhoto()
        {
            string dir = Ui.Album("nogps.jpg", "west.jpg");
            form = Ui.Open(Path.Combine(dir, "nogps.jpg"));
            string target = Path.Combine(dir, "nogps.jpg");

            Ui.Get<OpenFileDialog>(form, "fOpenCopyGeotags").FileName = Path.Combine(dir, "west.jpg");
            Ui.Call(form, "fOpenCopyGeotags_FileOk", null, new System.ComponentModel.CancelEventArgs());

            Assert.AreEqual("South", Ui.Tag(target, "GPSLatitudeRef").ToString());
            Assert.AreEqual("West", Ui.Tag(target, "GPSLongitudeRef").ToString());
            MathEx.UFraction32 alt = (MathEx.UFraction32)Ui.Tag(target, "GPSAltitude");
            Assert.AreEqual(20.0, (double)alt.Numerator / alt.Denominator);
            // The test also expects the source photo's camera model to be copied, and the old file
            // to be kept under backup.
            Assert.AreEqual("D750", Ui.Tag(target, "Model"));
            Assert.IsTrue(File.Exists(Path.Combine(dir, "backup/nogps.jpg")));
            Assert.AreEqual(-33.5m, Ui.Get<decimal>(form, "gpsLat"));
        }

        [Test]
        public void CopyGeotagsRefusesPhotoWithoutGps()
        {
            string dir = Ui.Album("gps.jpg", "nogps.jpg");
            form = Ui.Open(Path.Combine(dir, "gps.jpg"));
            byte[] before = File.ReadAllBytes(Path.Combine(dir, "gps.jpg"));

            Ui.Get<OpenFileDialog>(form, "fOpenCopyGeotags").FileName = Path.Combine(dir, "nogps.jpg");
            var messages = Ui.Dialogs(() => Ui.Call(form, "fOpenCopyGeotags_FileOk", null, new System.ComponentModel.CancelEventArgs()));

            CollectionAssert.AreEqual(new[] { "Wskazana fotografia nie posiada danych GPS" }, messages);
            // A refused copy must leave the open photo byte for byte unchanged.
            CollectionAssert.AreEqual(before, File.ReadAllBytes(Path.Combine(dir, "gps.jpg")));
        }
    }
}
