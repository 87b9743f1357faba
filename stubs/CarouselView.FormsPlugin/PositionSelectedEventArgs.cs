// Stands in for CarouselView.FormsPlugin.Abstractions.PositionSelectedEventArgs of the
// CarouselView.FormsPlugin package: the position a carousel moved to.
using System;

namespace CarouselView.FormsPlugin.Abstractions
{
    public partial class PositionSelectedEventArgs : EventArgs
    {
        public int NewValue { get; set; }
    }
}
