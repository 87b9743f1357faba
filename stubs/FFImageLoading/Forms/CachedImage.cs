// Stands in for FFImageLoading.Forms.CachedImage of the FFImageLoading package: a plain Forms
// image view that raises Success with the picture's size once its source file can be read.
using System;
using System.Collections.Generic;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public partial class CachedImage : Image
    {
        public static readonly BindableProperty DownsampleToViewSizeProperty =
            BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

        public static readonly BindableProperty TransformationsProperty =
            BindableProperty.Create(nameof(Transformations), typeof(List<ITransformation>), typeof(CachedImage),
                defaultValueCreator: bindable => new List<ITransformation>());

        public bool DownsampleToViewSize
        {
            get => (bool)GetValue(DownsampleToViewSizeProperty);
            set => SetValue(DownsampleToViewSizeProperty, value);
        }

        public List<ITransformation> Transformations
        {
            get => (List<ITransformation>)GetValue(TransformationsProperty);
            set => SetValue(TransformationsProperty, value);
        }

        public event EventHandler<CachedImageEvents.SuccessEventArgs> Success;

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == SourceProperty.PropertyName)
            {
                // Success fires at once when Source is set, and only for a readable PNG or JPEG
                // file; the real CachedImage raises it after an asynchronous load.
                var information = ImageInformation.FromSource(Source);
                if (information != null)
                {
                    Success?.Invoke(this, new CachedImageEvents.SuccessEventArgs(information));
                }
            }
        }
    }
}
