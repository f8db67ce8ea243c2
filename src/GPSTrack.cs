/*
 * Reads track points from a GPX file into this list and estimates a position for any given moment.
 * LoadGPX streams the XML node by node. It builds a point at each trkpt start tag and fills
 * elevation and time from the text of ele and time children. It appends the point when trkpt
 * closes and stamps it with a segment number that each closing trkseg advances. FindNearest
 * searches the list in stored order for the first point later than the requested time and
 * interpolates between that point and the one before it, so it relies on points being in ascending
 * time order.
 */
using System;
using System.Globalization;
using System.Xml;

namespace GPSAlbumViewer
{
    public class GPSTrack : GPSTrackPointList
    {

        public GPSTrack()
        {
            
        }

        /// <summary>
        /// Replaces the list contents. If a lat, lon, ele or time value fails to parse, the
        /// exception leaves the method with the points read so far still in the list.
        /// </summary>
        public void LoadGPX(string fileName) {

            XmlTextReader reader = new XmlTextReader(fileName);
            reader.XmlResolver = null;

            // Name of the latest start tag; text nodes are matched against it to decide which
            // field they fill.
            string currentName = "";
            GPSTrackPoint current = null;
            // Starts at 0 for the first segment and rises by one per closed trkseg, so points in
            // the second segment get 1.
            int currentSegmentId = 0;
            this.Clear();

            // Parse the file node by node; the reader is closed at the end or on an error.
            using (reader)
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        {
                            currentName = reader.Name;
                            // Coordinates are read from the element's own attributes while the
                            // reader is still on it, parsed with the invariant culture so a dot
                            // decimal separator works under any system locale.
                            if (currentName == "trkpt")
                            {
                                current = new GPSTrackPoint();
                                current.mLat = decimal.Parse(reader.GetAttribute("lat"), CultureInfo.InvariantCulture);
                                current.mLon = decimal.Parse(reader.GetAttribute("lon"), CultureInfo.InvariantCulture);
                                current.mSegmentId = currentSegmentId;
                            }
                            break;
                        }
                    case XmlNodeType.Text:
                        {
                            // Only text inside an open trkpt is used; ele or time text outside one
                            // is ignored because current is null there.
                            if (current != null)
                            {
                                if (currentName == "ele")
                                {
                                    current.mEle = decimal.Parse(reader.Value, CultureInfo.InvariantCulture);
                                }
                                if (currentName == "time")
                                {
                                    // DateTime.Parse turns a time ending in Z into local time, so
                                    // FindNearest compares local times.
                                    current.mTime = DateTime.Parse(reader.Value);
                                }
                            }
                            break;
                        }
                    case XmlNodeType.EndElement:
                        {
                            // A point joins the list only when its trkpt closes, after its ele and
                            // time children have been read.
                            if (reader.Name == "trkpt" && current != null)
                            {
                                this.Add(current);
                                current = null;
                            }
                            else if (reader.Name == "trkseg")
                            {
                                currentSegmentId++;
                            }
                            break;
                        }
                    case XmlNodeType.Attribute:
                        {
                            break;
                        }

                }
            }
        }

        public GPSTrackNearestPoint FindNearest(DateTime time) {

            GPSTrackNearestPoint result = new GPSTrackNearestPoint();
            

            // First point strictly later than time, or -1 if there is none; a point at exactly
            // time counts as before it.
            int indexNearestAfter = this.FindIndex(point => { return point.mTime > time; } );
            

            if (indexNearestAfter < 0)
            {
                // time is beyond the end of track
                result.mCalculated = this[this.Count - 1];
                // No extrapolation past the ends: the last point is the answer and also the before
                // neighbour, and a null mAfter marks the open side.
                result.mBefore = result.mCalculated;
                result.mAfter = null;
                result.mTime = time;
            }
            else if (indexNearestAfter == 0)
            {
                // time is before the beginning of track
                result.mCalculated = this[0];
                // Mirror of the case above: a null mBefore marks the open side.
                result.mBefore = null;
                result.mAfter = result.mCalculated;
                result.mTime = time;
            }
            else
            {
                GPSTrackPoint before = this[indexNearestAfter - 1];
                GPSTrackPoint after = this[indexNearestAfter];
                GPSTrackPoint calculated = new GPSTrackPoint();

                // interploation factor
                TimeSpan timeLength = after.mTime - before.mTime;
                TimeSpan interpolationLength = time - before.mTime;
                // With points in time order the factor lies in [0, 1). For example, before at 0 s,
                // after at 10 s and time at 4 s give 4/10 = 0.4. Converting ticks to decimal keeps
                // the fraction exact.
                decimal factor = (decimal)interpolationLength.Ticks / (decimal)timeLength.Ticks;

                // Linear blend: elevation 100 to 110 with factor 0.4 gives 104. Latitude and
                // longitude are blended the same way, directly in degrees.
                calculated.mEle = before.mEle + factor * (after.mEle - before.mEle);
                calculated.mLat = before.mLat + factor * (after.mLat - before.mLat);
                calculated.mLon = before.mLon + factor * (after.mLon - before.mLon);
                calculated.mTime = time;
                // Takes the segment of the neighbour closer in time; a factor of exactly 0.5 goes
                // to after.
                calculated.mSegmentId = factor < 0.5M ? before.mSegmentId : after.mSegmentId;

                result.mBefore = before;
                result.mAfter = after;
                result.mCalculated = calculated;
                result.mTime = time;
            }

            return result;

        }
    }
}
