// Stand-in for the outside EXIF library the program was written against, which no package
// registry serves: a small working reader and writer of the Exif segment of JPEG files, with
// only the members that the program calls. IFD0, the Exif IFD and the GPS IFD are read and
// written; the thumbnail IFD is left out when a file is saved.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace GPSAlbumViewer
{
    /// <summary>
    /// EXIF tags by IFD (0 = IFD0, 1 = Exif IFD, 2 = GPS IFD) times 0x10000 plus the tag's id.
    /// </summary>
    public enum ExifTag
    {
        Make = 0x010F,
        Model = 0x0110,
        Orientation = 0x0112,
        Artist = 0x013B,
        ExposureTime = 0x1829A,
        FNumber = 0x1829D,
        ISOSpeedRatings = 0x18827,
        ExifVersion = 0x19000,
        DateTimeOriginal = 0x19003,
        FocalLength = 0x1920A,
        GPSVersionID = 0x20000,
        GPSLatitudeRef = 0x20001,
        GPSLatitude = 0x20002,
        GPSLongitudeRef = 0x20003,
        GPSLongitude = 0x20004,
        GPSAltitudeRef = 0x20005,
        GPSAltitude = 0x20006
    }

    /// <summary>
    /// The EXIF Orientation values 1 to 8.
    /// </summary>
    public enum Orientation
    {
        Normal = 1,
        MirroredVertically = 2,
        Rotated180 = 3,
        MirroredHorizontally = 4,
        RotatedLeftAndMirroredVertically = 5,
        RotatedRight = 6,
        RotatedLeft = 7,
        RotatedRightAndMirroredVertically = 8
    }

    /// <summary>
    /// The value of GPSLatitudeRef and GPSLongitudeRef.
    /// </summary>
    public enum GPSReference
    {
        North = 'N',
        South = 'S',
        East = 'E',
        West = 'W'
    }

    public static class MathEx
    {
        public struct UFraction32
        {
            public uint Numerator;
            public uint Denominator;

            public UFraction32(uint numerator, uint denominator)
            {
                Numerator = numerator;
                Denominator = denominator;
            }

            /// <summary>
            /// A non-negative value as a fraction over the largest power of ten that still fits.
            /// </summary>
            public UFraction32(float value)
            {
                double v = Math.Abs((double)value);
                uint den = 1000000;
                while (den > 1 && v * den > uint.MaxValue)
                {
                    den /= 10;
                }
                Numerator = (uint)Math.Round(v * den);
                Denominator = den;
            }

            public override string ToString()
            {
                return Numerator.ToString(CultureInfo.InvariantCulture) + "/" + Denominator.ToString(CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>
    /// One tag: its TIFF type, component count and data, held in little-endian order.
    /// </summary>
    public class ExifProperty
    {
        internal ExifTag tag;
        internal ushort type;
        internal uint count;
        internal byte[] data;

        internal ExifProperty(ExifTag tag, ushort type, uint count, byte[] data)
        {
            this.tag = tag;
            this.type = type;
            this.count = count;
            this.data = data;
        }

        public string Name
        {
            // Name is the enum's name, so a tag that was read but is not listed in ExifTag gives
            // its combined number as digits; the library's own enum names the standard tags, so
            // there such tags get names.
            get { return tag.ToString(); }
        }

        public object Value
        {
            get
            {
                switch (type)
                {
                    case 2:
                        string s = Encoding.ASCII.GetString(data).Split('\0')[0];
                        DateTime date;
                        if (tag == ExifTag.DateTimeOriginal
                            && DateTime.TryParseExact(s, "yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        {
                            return date;
                        }
                        if (tag == ExifTag.GPSLatitudeRef || tag == ExifTag.GPSLongitudeRef)
                        {
                            return (GPSReference)(s.Length > 0 ? s[0] : 'N');
                        }
                        return s;
                    case 3:
                        if (tag == ExifTag.Orientation)
                        {
                            return (Orientation)BitConverter.ToUInt16(data, 0);
                        }
                        return count == 1 ? (object)BitConverter.ToUInt16(data, 0) : data;
                    case 4:
                        return count == 1 ? (object)BitConverter.ToUInt32(data, 0) : data;
                    case 5:
                        MathEx.UFraction32[] fractions = new MathEx.UFraction32[count];
                        for (int i = 0; i < count; i++)
                        {
                            fractions[i] = new MathEx.UFraction32(BitConverter.ToUInt32(data, 8 * i), BitConverter.ToUInt32(data, 8 * i + 4));
                        }
                        return count == 1 ? (object)fractions[0] : fractions;
                    default:
                        return data;
                }
            }
        }
    }

    public class ExifPropertyCollection
    {
        internal SortedDictionary<ExifTag, ExifProperty> items = new SortedDictionary<ExifTag, ExifProperty>();

        public ICollection<ExifProperty> Values
        {
            get { return items.Values; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public void Remove(ExifTag tag)
        {
            items.Remove(tag);
        }

        private void Put(ExifTag tag, ushort type, uint count, byte[] data)
        {
            items[tag] = new ExifProperty(tag, type, count, data);
        }

        /// <summary>
        /// ASCII text; GPSVersionID ("2.2.0.0") and ExifVersion ("0230") take their own four bytes.
        /// </summary>
        public void Set(ExifTag tag, string value)
        {
            if (tag == ExifTag.GPSVersionID)
            {
                Put(tag, 1, 4, Array.ConvertAll(value.Split('.'), byte.Parse));
            }
            else if (tag == ExifTag.ExifVersion)
            {
                Put(tag, 7, 4, Encoding.ASCII.GetBytes(value));
            }
            else
            {
                byte[] text = Encoding.ASCII.GetBytes(value + "\0");
                Put(tag, 2, (uint)text.Length, text);
            }
        }

        public void Set(ExifTag tag, float value)
        {
            SetRationals(tag, value);
        }

        public void Set(ExifTag tag, float degrees, float minutes, float seconds)
        {
            SetRationals(tag, degrees, minutes, seconds);
        }

        /// <summary>
        /// A reference letter (N, S, E or W) given as its character code.
        /// </summary>
        public void Set(ExifTag tag, int value)
        {
            Set(tag, ((char)value).ToString());
        }

        public void Set(ExifTag tag, DateTime value)
        {
            Set(tag, value.ToString("yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        private void SetRationals(ExifTag tag, params float[] values)
        {
            byte[] data = new byte[8 * values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                MathEx.UFraction32 f = new MathEx.UFraction32(values[i]);
                BitConverter.GetBytes(f.Numerator).CopyTo(data, 8 * i);
                BitConverter.GetBytes(f.Denominator).CopyTo(data, 8 * i + 4);
            }
            Put(tag, 5, (uint)values.Length, data);
        }
    }

    public class ImageFile
    {
        private static readonly byte[] exifHeader = { (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0 };
        private static readonly int[] typeSizes = { 0, 1, 1, 2, 4, 8, 1, 1, 2, 4, 8, 4, 8 };
        private const ushort exifPointer = 0x8769;
        private const ushort gpsPointer = 0x8825;

        private List<byte[]> segments = new List<byte[]>();   // markers before the image data, each whole
        private byte[] imageData;                             // from the SOS marker to the end
        private int exifSegment = -1;

        public ExifPropertyCollection Properties = new ExifPropertyCollection();

        public static ImageFile FromFile(string fileName)
        {
            ImageFile file = new ImageFile();
            byte[] bytes = File.ReadAllBytes(fileName);
            if (bytes.Length < 4 || bytes[0] != 0xFF || bytes[1] != 0xD8)
            {
                throw new NotSupportedException("To nie jest plik JPEG: " + fileName);
            }

            int pos = 2;
            while (pos + 4 <= bytes.Length && bytes[pos] == 0xFF && bytes[pos + 1] != 0xDA)
            {
                int length = 2 + (bytes[pos + 2] << 8 | bytes[pos + 3]);
                byte[] segment = new byte[length];
                Array.Copy(bytes, pos, segment, 0, length);
                if (file.exifSegment < 0 && segment[1] == 0xE1 && length >= 14 && StartsWithExif(segment))
                {
                    file.exifSegment = file.segments.Count;
                    file.ReadTiff(segment, 10);
                }
                file.segments.Add(segment);
                pos += length;
            }
            file.imageData = new byte[bytes.Length - pos];
            Array.Copy(bytes, pos, file.imageData, 0, file.imageData.Length);
            return file;
        }

        private static bool StartsWithExif(byte[] segment)
        {
            for (int i = 0; i < exifHeader.Length; i++)
            {
                if (segment[4 + i] != exifHeader[i]) return false;
            }
            return true;
        }

        private void ReadTiff(byte[] b, int tiff)
        {
            bool big = b[tiff] == 'M';
            Func<int, int, uint> read = (at, size) =>
            {
                uint v = 0;
                for (int i = 0; i < size; i++)
                {
                    v |= (uint)b[tiff + at + (big ? size - 1 - i : i)] << (8 * i);
                }
                return v;
            };

            Queue<KeyValuePair<int, uint>> ifds = new Queue<KeyValuePair<int, uint>>();
            ifds.Enqueue(new KeyValuePair<int, uint>(0, read(4, 4)));
            while (ifds.Count > 0)
            {
                KeyValuePair<int, uint> ifd = ifds.Dequeue();
                int at = (int)ifd.Value;
                int n = (int)read(at, 2);
                for (int e = 0; e < n; e++)
                {
                    int entry = at + 2 + 12 * e;
                    ushort id = (ushort)read(entry, 2);
                    ushort type = (ushort)read(entry + 2, 2);
                    uint count = read(entry + 4, 4);
                    if (ifd.Key == 0 && (id == exifPointer || id == gpsPointer))
                    {
                        ifds.Enqueue(new KeyValuePair<int, uint>(id == exifPointer ? 1 : 2, read(entry + 8, 4)));
                        continue;
                    }
                    if (type == 0 || type >= typeSizes.Length || id == 0xA005)
                    {
                        continue;   // unknown types, and the Interoperability IFD, are not kept
                    }
                    int unit = type == 5 || type == 10 ? 4 : typeSizes[type];
                    int length = (int)(typeSizes[type] * count);
                    int start = length > 4 ? (int)read(entry + 8, 4) : entry + 8;
                    byte[] data = new byte[length];
                    for (int i = 0; i < length; i += unit)
                    {
                        for (int k = 0; k < unit; k++)
                        {
                            data[i + k] = b[tiff + start + i + (big ? unit - 1 - k : k)];
                        }
                    }
                    ExifTag tag = (ExifTag)(ifd.Key * 0x10000 + id);
                    Properties.items[tag] = new ExifProperty(tag, type, count, data);
                }
            }
        }

        /// <summary>
        /// Writes the JPEG with one Exif segment made from Properties; the other segments and the
        /// image data stay as they were read.
        /// </summary>
        public void Save(string fileName)
        {
            List<ExifProperty>[] ifds = { new List<ExifProperty>(), new List<ExifProperty>(), new List<ExifProperty>() };
            foreach (ExifProperty p in Properties.Values)
            {
                ifds[(int)p.tag >> 16].Add(p);
            }
            if (ifds[1].Count > 0) ifds[0].Add(new ExifProperty((ExifTag)exifPointer, 4, 1, new byte[4]));
            if (ifds[2].Count > 0) ifds[0].Add(new ExifProperty((ExifTag)gpsPointer, 4, 1, new byte[4]));

            int[] offsets = new int[3];
            int next = 8;
            for (int i = 0; i < 3; i++)
            {
                offsets[i] = next;
                if (i == 0 || ifds[i].Count > 0) next += IfdLength(ifds[i]);
            }
            foreach (ExifProperty p in ifds[0])
            {
                if ((ushort)p.tag == exifPointer) p.data = BitConverter.GetBytes(offsets[1]);
                if ((ushort)p.tag == gpsPointer) p.data = BitConverter.GetBytes(offsets[2]);
            }

            MemoryStream tiff = new MemoryStream();
            BinaryWriter w = new BinaryWriter(tiff);
            w.Write(new byte[] { (byte)'I', (byte)'I', 42, 0, 8, 0, 0, 0 });
            for (int i = 0; i < 3; i++)
            {
                if (i == 0 || ifds[i].Count > 0) WriteIfd(w, ifds[i], offsets[i]);
            }

            int length = 2 + exifHeader.Length + (int)tiff.Length;
            MemoryStream segment = new MemoryStream();
            segment.Write(new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }, 0, 4);
            segment.Write(exifHeader, 0, exifHeader.Length);
            tiff.WriteTo(segment);

            List<byte[]> output = new List<byte[]>(segments);
            if (exifSegment >= 0)
            {
                output[exifSegment] = segment.ToArray();
            }
            else
            {
                output.Insert(output.Count > 0 && output[0][1] == 0xE0 ? 1 : 0, segment.ToArray());
            }

            using (FileStream f = File.Create(fileName))
            {
                f.Write(new byte[] { 0xFF, 0xD8 }, 0, 2);
                foreach (byte[] s in output)
                {
                    f.Write(s, 0, s.Length);
                }
                f.Write(imageData, 0, imageData.Length);
            }
        }

        private static int IfdLength(List<ExifProperty> ifd)
        {
            int length = 2 + 12 * ifd.Count + 4;
            foreach (ExifProperty p in ifd)
            {
                if (p.data.Length > 4) length += (p.data.Length + 1) & ~1;
            }
            return length;
        }

        private static void WriteIfd(BinaryWriter w, List<ExifProperty> ifd, int offset)
        {
            ifd.Sort((a, b) => ((ushort)a.tag).CompareTo((ushort)b.tag));
            int data = offset + 2 + 12 * ifd.Count + 4;
            w.Write((ushort)ifd.Count);
            foreach (ExifProperty p in ifd)
            {
                w.Write((ushort)p.tag);
                w.Write(p.type);
                w.Write(p.count);
                if (p.data.Length > 4)
                {
                    w.Write(data);
                    data += (p.data.Length + 1) & ~1;
                }
                else
                {
                    w.Write(p.data);
                    w.Write(new byte[4 - p.data.Length]);
                }
            }
            w.Write(0);
            foreach (ExifProperty p in ifd)
            {
                if (p.data.Length > 4)
                {
                    w.Write(p.data);
                    if (p.data.Length % 2 == 1) w.Write((byte)0);
                }
            }
        }
    }
}
