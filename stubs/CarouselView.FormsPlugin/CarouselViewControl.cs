// Stands in for CarouselView.FormsPlugin.Abstractions.CarouselViewControl of the
// CarouselView.FormsPlugin package: a plain Forms view that shows the item at Position (when the
// items are views) and raises PositionSelected when Position changes.
using System;
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace CarouselView.FormsPlugin.Abstractions
{
    public partial class CarouselViewControl : ContentView
    {
        /// <summary>
        /// ItemsSource changes redraw at once, but only an item that is itself a View can be shown;
        /// the real control draws each page through its platform renderer.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CarouselViewControl),
                propertyChanged: (bindable, oldValue, newValue) => ((CarouselViewControl)bindable).ShowPosition());

        public static readonly BindableProperty PositionProperty =
            BindableProperty.Create(nameof(Position), typeof(int), typeof(CarouselViewControl), 0, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((CarouselViewControl)bindable).OnPositionChanged());

        /// <summary>
        /// ShowIndicators and the indicator, orientation and spacing properties below are only
        /// stored; nothing here reads them, so no indicator dots are drawn and no paging layout is
        /// applied, unlike the real control.
        /// </summary>
        public static readonly BindableProperty ShowIndicatorsProperty =
            BindableProperty.Create(nameof(ShowIndicators), typeof(bool), typeof(CarouselViewControl), false);

        public static readonly BindableProperty IndicatorsShapeProperty =
            BindableProperty.Create(nameof(IndicatorsShape), typeof(IndicatorsShape), typeof(CarouselViewControl), IndicatorsShape.Circle);

        public static readonly BindableProperty IndicatorsTintColorProperty =
            BindableProperty.Create(nameof(IndicatorsTintColor), typeof(Color), typeof(CarouselViewControl));

        public static readonly BindableProperty CurrentPageIndicatorTintColorProperty =
            BindableProperty.Create(nameof(CurrentPageIndicatorTintColor), typeof(Color), typeof(CarouselViewControl));

        public static readonly BindableProperty OrientationProperty =
            BindableProperty.Create(nameof(Orientation), typeof(CarouselViewOrientation), typeof(CarouselViewControl), CarouselViewOrientation.Horizontal);

        public static readonly BindableProperty InterPageSpacingProperty =
            BindableProperty.Create(nameof(InterPageSpacing), typeof(int), typeof(CarouselViewControl), 0);

        public event EventHandler<PositionSelectedEventArgs> PositionSelected;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public int Position
        {
            get => (int)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        public bool ShowIndicators
        {
            get => (bool)GetValue(ShowIndicatorsProperty);
            set => SetValue(ShowIndicatorsProperty, value);
        }

        public IndicatorsShape IndicatorsShape
        {
            get => (IndicatorsShape)GetValue(IndicatorsShapeProperty);
            set => SetValue(IndicatorsShapeProperty, value);
        }

        public Color IndicatorsTintColor
        {
            get => (Color)GetValue(IndicatorsTintColorProperty);
            set => SetValue(IndicatorsTintColorProperty, value);
        }

        public Color CurrentPageIndicatorTintColor
        {
            get => (Color)GetValue(CurrentPageIndicatorTintColorProperty);
            set => SetValue(CurrentPageIndicatorTintColorProperty, value);
        }

        public CarouselViewOrientation Orientation
        {
            get => (CarouselViewOrientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        public int InterPageSpacing
        {
            get => (int)GetValue(InterPageSpacingProperty);
            set => SetValue(InterPageSpacingProperty, value);
        }

        void OnPositionChanged()
        {
            ShowPosition();
            PositionSelected?.Invoke(this, new PositionSelectedEventArgs());
        }

        void ShowPosition()
        {
            var items = ItemsSource?.Cast<object>().ToList();
            // A data item that is not a View, a null ItemsSource, or a Position out of range
            // leaves Content null, so the control shows nothing.
            Content = items != null && Position >= 0 && Position < items.Count ? items[Position] as View : null;
        }
    }

    public enum IndicatorsShape
    {
        Circle
    }

    public enum CarouselViewOrientation
    {
        Horizontal
    }
}
