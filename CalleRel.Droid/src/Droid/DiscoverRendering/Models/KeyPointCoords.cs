/*
 * Mutable pair of float x and y coordinates for a key point.
 */
using Android.Graphics;
using CalleRel.Droid.DiscoverRendering.Models;

namespace CalleRel.Droid.DiscoverRendering.Models
{
    public class KeyPointCoords
    {
        public float x { get; set; }
        public float y { get; set; }
        public KeyPointCoords()
        {

        }
    }
}
