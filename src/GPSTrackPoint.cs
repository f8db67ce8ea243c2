/*
 * Plain data holders: one track point, and a time lookup's result pairing the estimated point with
 * its neighbours.
 */
using System;

namespace GPSAlbumViewer
{
    public class GPSTrackPoint {
        
        public decimal mLat;
        public decimal mLon;
        public decimal mEle; // 111 meters
        public DateTime mTime; // 2010-08-09T15:26:35Z
        public int mSegmentId;
        
    }
    
    public class GPSTrackNearestPoint {
        
        public GPSTrackPoint mCalculated;
        public GPSTrackPoint mBefore;
        public GPSTrackPoint mAfter;
        public DateTime mTime;
        
    }

}
