/*
 * Entry subclass that adds no members and serves only as a separate type.
 */
using Xamarin.Forms;

namespace CalleRel.CustomControls
{
    public class BorderlessEntry : Entry
    {
        public BorderlessEntry()
        {

        }
    }
}
