// Stands in for CarouselView.FormsPlugin.Abstractions.PositionSelectedEventArgs of the
// CarouselView.FormsPlugin package: the argument of PositionSelected (the app reads the carousel's
// Position instead).
using System;

namespace CarouselView.FormsPlugin.Abstractions
{
    public partial class PositionSelectedEventArgs : EventArgs
    {
    }
}
