using System; using System.Collections; using System.Windows.Forms;
namespace GPSAlbumViewer {
public class Configuration : Form { public ConfigProg configProg; public bool ok; }
public class Geotags : Form { public ArrayList files; public string path; }
public class GeotagsManual : Form { public string file, path, lat, lon, pWysokosc; public DateTime pDate; public bool czyWykonana; }
public class KorektaCzasu : Form { public ArrayList files; public string path; public int akt; }
public class Oprogramie : Form { }
public class CreateGallery : Form { public ArrayList files; public string path; public int zoom, typMapy; public bool comercial; }
public class EditGallery : Form { public bool comercial; }
}
