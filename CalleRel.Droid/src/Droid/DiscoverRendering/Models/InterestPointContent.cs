/*
 * Holds one interest point: its id, content data, paint and key-point coordinates. The discover
 * fragment reads InfoContentData.Content when a key point is clicked.
 */
using Android.Graphics;
using GartaTo.DataContracts.App;

namespace CalleRel.Droid.DiscoverRendering.Models
{
    public class InterestPointContent
    {
        public InfoContentData InfoContentData { get; set; }
        public Paint Paint { get; set; }
        public int ID { get; set; }
        public KeyPointCoords kewPointCoords { get; set; }

        public InterestPointContent()
        {

        }

        public InterestPointContent(int id, InfoContentData infoContentData, Paint paint, KeyPointCoords coords)
        {
            InfoContentData = infoContentData;
            Paint = paint;
            ID = id;
            kewPointCoords = coords;
        }
    }
}
