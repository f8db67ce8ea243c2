/*
 * Loads and saves a gallery description with XmlSerializer and writes static HTML pages from it.
 * Zapisz first serializes the object to galeria.xml in the given folder. It then builds one page
 * per photo and an index of thumbnails that link to those pages, wrapping each body in Html, which
 * adds the encoded title. Page and map names come from the photo's 1-based position in zdjecia, so
 * list order decides numbering and the previous and next links. Pages only link to the map files;
 * nothing here checks that they exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;

namespace GPSAlbumViewer
{
    /// <summary>
    /// The description of a WWW gallery, kept in its folder as galeria.xml, and the pages made
    /// from it: index.html and one page per photo. The photos lie in the gallery's folder, their
    /// maps in mapy\ as number_1.jpg ... number_4.jpg (ulice, satelita, hybryda, teren).
    /// </summary>
    public class Galeria
    {
        public const string plikOpisu = "galeria.xml";
        public const string folderMap = "mapy";

        public string tytul = "";
        /// <summary>
        /// Index into typy of the map type shown as an image on every photo page; the other types
        /// appear as links.
        /// </summary>
        public int typMapy;
        public List<Zdjecie> zdjecia = new List<Zdjecie>();

        public class Zdjecie
        {
            public string plik = "";
            public string opis = "";
            /// <summary>
            /// When false, the photo page gets no map section at all.
            /// </summary>
            public bool mapy;
        }

        static readonly string[] typy = { "Ulice", "Satelita", "Hybryda", "Teren" };

        /// <summary>
        /// Takes the full path of the XML file, unlike Zapisz, which takes a folder; read and parse
        /// errors propagate to the caller.
        /// </summary>
        public static Galeria Wczytaj(string plik)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Galeria));
            using (StreamReader reader = new StreamReader(plik))
            {
                return (Galeria)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// The XML is written before any page, so if page writing fails, galeria.xml is already
        /// updated; existing files are overwritten.
        /// </summary>
        public void Zapisz(string folder)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Galeria));
            using (StreamWriter writer = new StreamWriter(Path.Combine(folder, plikOpisu)))
            {
                serializer.Serialize(writer, this);
            }

            StringBuilder index = new StringBuilder();
            for (int i = 0; i < zdjecia.Count; i++)
            {
                // Percent-encoded for use as a URL and reused for both the thumbnail and the full
                // image; the description below is HTML-encoded instead, since it is text.
                string zdjecie = Uri.EscapeDataString(zdjecia[i].plik);
                index.Append("<a href='" + Strona(i) + "'><img src='" + zdjecie + "' height='150' alt=''></a>\n");

                StringBuilder strona = new StringBuilder();
                strona.Append("<p><img src='" + zdjecie + "' style='max-width:100%' alt=''></p>\n");
                strona.Append("<p>" + WebUtility.HtmlEncode(zdjecia[i].opis) + "</p>\n");
                if (zdjecia[i].mapy)
                {
                    strona.Append("<p><img src='" + Mapa(i, typMapy) + "' alt=''><br>");
                    // Example: typMapy 2 on the third photo shows mapy/3_3.jpg and links Ulice,
                    // Satelita and Teren to 3_1, 3_2 and 3_4.
                    for (int t = 0; t < typy.Length; t++)
                    {
                        if (t != typMapy) strona.Append(" <a href='" + Mapa(i, t) + "'>" + typy[t] + "</a>");
                    }
                    strona.Append("</p>\n");
                }
                strona.Append("<p>");
                // The first page has no previous link and the last has no next link; a single
                // photo gets only the index link.
                if (i > 0) strona.Append("<a href='" + Strona(i - 1) + "'>Poprzednie</a> ");
                strona.Append("<a href='index.html'>Indeks</a>");
                if (i < zdjecia.Count - 1) strona.Append(" <a href='" + Strona(i + 1) + "'>Następne</a>");
                strona.Append("</p>\n");
                File.WriteAllText(Path.Combine(folder, Strona(i)), Html(strona.ToString()));
            }
            // With an empty list, no photo pages are written and the index holds only the heading.
            File.WriteAllText(Path.Combine(folder, "index.html"), Html(index.ToString()));
        }

        static string Strona(int i)
        {
            // Example: i = 0 gives zdjecie1.html.
            return "zdjecie" + (i + 1) + ".html";
        }

        static string Mapa(int i, int typ)
        {
            // Example: i = 4, typ = 1 gives mapy/5_2.jpg, with a forward slash because it is used
            // as a URL.
            return folderMap + "/" + (i + 1) + "_" + (typ + 1) + ".jpg";
        }

        string Html(string body)
        {
            // Encoded once and used in both the title element and the h1 heading.
            string t = WebUtility.HtmlEncode(tytul);
            return "<!DOCTYPE html>\n<html><head><meta charset='utf-8'><title>" + t + "</title>"
                + "<style>body{background:black;color:gainsboro}a{color:#8cf}</style></head>\n<body>\n<h1>" + t + "</h1>\n"
                + body + "</body></html>\n";
        }
    }
}
