/*
 * A list of track points with no added behaviour, used as GPSTrack's base.
 */
using System.Collections.Generic;

namespace GPSAlbumViewer
{
    public class GPSTrackPointList : List<GPSTrackPoint> 
    {
        
    }
}
