/*
 * Lets the user watch as GPS positions are written into the EXIF data of the photos in one folder.
 * After the form loads, a timer fires once and starts a single pass over `files`. For each photo
 * it shifts the original capture time by the offset fields and asks each track in `aGpsTrack` for
 * its nearest point. When the shifted time lies within a track's span, it rewrites the photo's GPS
 * tags. Before the form is shown, the caller must set `path`, `files`, `aGpsTrack` and the
 * offsets. Rewrites pass through a `_tmp` subfolder, which is emptied and deleted at the end, and
 * the first rewrite copies the original into `backup`.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace GPSAlbumViewer
{
	/// <summary>
	/// Writes GPS positions from the loaded tracks into the EXIF data of the photos.
	/// </summary>
	public class GeotagsWrite : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar progress;
		private System.Windows.Forms.Timer timer1;
	/// <summary>
	/// Folder of the photos; each entry of `files` is joined to it with a backslash.
	/// </summary>
	public string path;
	public ArrayList files;
	public ArrayList aGpsTrack;
	/// <summary>
	/// `pLata` through `pSekundy` are added to each photo's time in the order years, months, days,
	/// hours, minutes, seconds.
	/// </summary>
	public int pLata;
	public int pMiesiace;
	public int pDni;
	public int pGodziny;
	public int pMinuty;
	public int pSekundy;
	/// <summary>
	/// One slot per photo: 0 if no track wrote it, else a number from 1 to 10 taken from the
	/// position of the last track that did.
	/// </summary>
	public int[] gUdane;
	public string fImage;
	public string fGeo;
	public string fGeo2;
	/// <summary>
	/// Set true once any photo is rewritten, and never cleared here.
	/// </summary>
	public bool czyWykonana;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.progress = new System.Windows.Forms.ProgressBar();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(10, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "-";
			this.label1.UseWaitCursor = true;
			// 
			// progress
			// 
			this.progress.Location = new System.Drawing.Point(11, 28);
			this.progress.Name = "progress";
			this.progress.Size = new System.Drawing.Size(260, 23);
			this.progress.TabIndex = 2;
			this.progress.UseWaitCursor = true;
			// 
			// timer1
			// 
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// GeotagsWrite
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(284, 63);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.label1);
			this.ForeColor = System.Drawing.Color.Gainsboro;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "GeotagsWrite";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zapis ...";
			this.Load += new System.EventHandler(this.GeotagsWrite_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public GeotagsWrite()
		{
			InitializeComponent();
		}

		private void GeotagsWrite_Load(object sender, System.EventArgs e)
		{
			label1.Text 	= "";
			progress.Value	= 0;
			// The work is left to the timer, so it starts only after the Load handler returns.
			timer1.Enabled	= true;
		}

		/// <summary>
		/// Scans every property without stopping, so if several share the name the last one wins;
		/// null if none matches.
		/// </summary>
		private object GetParamExif(ImageFile data, string name)
		{
			object ret = null;

			foreach (ExifProperty e in data.Properties.Values)
			{
				if (e.Name == name)
				{
					ret = e.Value;
				}
			}

			return ret;
		}

		private void Zapis(int kt)
		{
			label1.Text = files[kt].ToString();
			label1.Refresh();

			fImage		= path + "\\" + files[kt].ToString();
			fGeo		= path + "\\backup\\" + files[kt].ToString();
			fGeo2		= path + "\\_tmp\\" + files[kt].ToString();

			// jeśli ponowny zapis!
			if (File.Exists(fGeo))
			{
				File.Delete(fGeo);
			}
			if (File.Exists(fGeo2))
			{
				File.Delete(fGeo2);
			}

			ImageFile img		= ImageFile.FromFile(fImage);
			
			// A missing tag yields null, which `Convert.ToDateTime` turns into
			// `DateTime.MinValue`.
			DateTime czas		= Convert.ToDateTime(GetParamExif(img, "DateTimeOriginal"));
			int tracki			= 1;
			DateTime dataPocz;
			DateTime dataKon;
			ExifHeader.GpsLocation gl;
			int r1;
			int r2;
			int ktoryGPS;
			GPSTrack track;

			// Example: with `pGodziny` = -1 and `pMinuty` = 30, a time of 12:00:00 becomes
			// 11:30:00.
			czas	= czas.AddYears(pLata).AddMonths(pMiesiace).AddDays(pDni).AddHours(pGodziny).AddMinutes(pMinuty).AddSeconds(pSekundy);

			tracki 	= 1;
			
			for (ktoryGPS = 0; ktoryGPS < aGpsTrack.Count; ktoryGPS++)
			{
				track					= (GPSTrack)aGpsTrack[ktoryGPS];
				GPSTrackNearestPoint	ntp	= track.FindNearest(czas);

					// Tags are rebuilt in memory for every track that has a point before the time,
					// but the file is written only when the time falls within that track's span.
					if (ntp.mBefore != null)
					{
						//szukamy najblizszego punktu

						img.Properties.Remove(ExifTag.Artist);
						img.Properties.Remove(ExifTag.GPSAltitude);
						img.Properties.Remove(ExifTag.GPSLatitude);
						img.Properties.Remove(ExifTag.GPSLatitudeRef);
						img.Properties.Remove(ExifTag.GPSLongitudeRef);
						img.Properties.Remove(ExifTag.GPSVersionID);

						img.Properties.Set(ExifTag.ExifVersion			, "0230");
						img.Properties.Set(ExifTag.Artist				, "GPSAlbumViewer");
						
						gl = new ExifHeader.GpsLocation(ntp.mBefore.mLat, ntp.mBefore.mLon, ntp.mBefore.mEle);

						img.Properties.Set(ExifTag.GPSAltitude			, (float)gl.alt.numerator / (float)gl.alt.denominator);
						img.Properties.Remove(ExifTag.GPSAltitudeRef);
						img.Properties.Set(ExifTag.GPSLatitude			, (float)gl.lat.degree.numerator / (float)gl.lat.degree.denominator
																		, (float)gl.lat.minute.numerator / (float)gl.lat.minute.denominator
																		, (float)gl.lat.second.numerator / (float)gl.lat.second.denominator);
						r1 = 'N';
						// Any reference other than SOUTH gives 'N'; likewise any other than WEST
						// gives 'E' below.
						if (gl.latRef.ToString() == "SOUTH")
						{
							r1 = 'S';
						}
						img.Properties.Set(ExifTag.GPSLatitudeRef		, r1);
						img.Properties.Set(ExifTag.GPSLongitude			, (float)gl.lon.degree.numerator / (float)gl.lon.degree.denominator
																		, (float)gl.lon.minute.numerator / (float)gl.lon.minute.denominator
																		, (float)gl.lon.second.numerator / (float)gl.lon.second.denominator);
						r2 = 'E';
						if (gl.lonRef.ToString() == "WEST")
						{
							r2 = 'W';
						}
						img.Properties.Set(ExifTag.GPSLongitudeRef		, r2);
						img.Properties.Set(ExifTag.GPSVersionID			, "2.2.0.0");

						// The span runs from the track's first point to its last.
						dataPocz		= track[0].mTime;
						dataKon			= track[track.Count - 1].mTime;
						if ((czas >= dataPocz) && (czas <= dataKon))
						{
							// Only the first track that rewrites the photo backs it up, so the
							// backup keeps the original and not an earlier track's result.
							if (!File.Exists(fGeo))
							{
								File.Copy(fImage, fGeo, true);
							}

							// The edited image is saved to `_tmp` and reloaded from there, so
							// `fImage` is deleted and rewritten from a copy not read from it.
							img.Save(fGeo2);
							
							gUdane[kt]		= tracki;

							ImageFile tmp	= ImageFile.FromFile(fGeo2);
							
							File.Delete(fImage);
							tmp.Save(fImage);

							czyWykonana		= true;
						}
					}
				tracki++;
				// Example: the tracks at indexes 0, 9 and 10 get the numbers 1, 10 and 1.
				if (tracki == 11)
				{
					tracki = 1;
				}
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			timer1.Enabled	= false;
			gUdane			= new int[files.Count];

			if (Directory.Exists(path + "\\backup") == false)
			{
				Directory.CreateDirectory(path + "\\backup");
			}
			
			if (Directory.Exists(path + "\\_tmp") == false)
			{
				Directory.CreateDirectory(path + "\\_tmp");
			}

			for (int kt = 0; kt < files.Count; kt++)
			{
				gUdane[kt]	= 0;
				// A photo that can't be read or written is reported and skipped.
				try
				{
					Zapis(kt);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Błąd pliku " + files[kt] + ": " + ex.Message);
				}
				// Integer percentage. Example: with 3 files, after the second one the value is
				// 100*2/3 = 66. An empty list skips the loop, so no division by zero occurs.
				progress.Value = 100 * (kt + 1) / files.Count;
				progress.Refresh();
				this.Refresh();
			}
			
			label1.Text 	= "Czyszczenie ...";
			label1.Refresh();

			// Only the temporary folder is removed; `backup` and its copies stay.
			foreach (string s in Directory.GetFiles(path + "\\_tmp\\"))
			{
				File.Delete(s);
			}
			Directory.Delete(path + "\\_tmp\\");
			
			progress.Value	= 100;
			progress.Refresh();
			Close();
		}
	}
}
