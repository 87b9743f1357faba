/*
 * Frame subclass that adds no members and serves only as a separate type.
 */
using Xamarin.Forms;

namespace CalleRel.CustomControls
{
    public class FrameEx : Frame
    {
        public FrameEx() : base()
        {

        }
    }
}
