/*
 * Label subclass whose only addition is a plain settable integer MaxLines property.
 */
using Xamarin.Forms;

namespace CalleRel.CustomControls
{
    public class LabelEx : Label
    {
        public int MaxLines { get; set; }

        public LabelEx() : base()
        {

        }
    }
}
