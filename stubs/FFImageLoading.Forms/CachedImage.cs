// Stand-in for FFImageLoading.Forms.CachedImage (FFImageLoading.Forms package): an image kept in the image cache.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    /// <summary>
    /// An image that is loaded through the image service. Nothing is fetched: once a source is set, the
    /// load completes on the main thread, with <see cref="SuccessCommand"/> for a source that names an
    /// image and <see cref="ErrorCommand"/> for one that names none.
    /// </summary>
    public class CachedImage : Image
    {
        public static readonly BindableProperty CacheDurationProperty =
            BindableProperty.Create(nameof(CacheDuration), typeof(TimeSpan?), typeof(CachedImage));

        public static readonly BindableProperty LoadingPlaceholderProperty =
            BindableProperty.Create(nameof(LoadingPlaceholder), typeof(ImageSource), typeof(CachedImage));

        public static readonly BindableProperty DownsampleToViewSizeProperty =
            BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

        public static readonly BindableProperty SuccessCommandProperty =
            BindableProperty.Create(nameof(SuccessCommand), typeof(ICommand), typeof(CachedImage));

        public static readonly BindableProperty ErrorCommandProperty =
            BindableProperty.Create(nameof(ErrorCommand), typeof(ICommand), typeof(CachedImage));

        public static readonly BindableProperty TransformationsProperty =
            BindableProperty.Create(nameof(Transformations), typeof(List<ITransformation>), typeof(CachedImage),
                defaultValueCreator: bindable => new List<ITransformation>());

        /// <summary>How long the loaded image stays in the cache; XAML gives it in days.</summary>
        [TypeConverter(typeof(CacheDurationConverter))]
        public TimeSpan? CacheDuration
        {
            get => (TimeSpan?)GetValue(CacheDurationProperty);
            set => SetValue(CacheDurationProperty, value);
        }

        /// <summary>The image shown while the source loads.</summary>
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource LoadingPlaceholder
        {
            get => (ImageSource)GetValue(LoadingPlaceholderProperty);
            set => SetValue(LoadingPlaceholderProperty, value);
        }

        public bool DownsampleToViewSize
        {
            get => (bool)GetValue(DownsampleToViewSizeProperty);
            set => SetValue(DownsampleToViewSizeProperty, value);
        }

        /// <summary>Runs when the source has loaded.</summary>
        public ICommand SuccessCommand
        {
            get => (ICommand)GetValue(SuccessCommandProperty);
            set => SetValue(SuccessCommandProperty, value);
        }

        /// <summary>Runs when the source could not be loaded.</summary>
        public ICommand ErrorCommand
        {
            get => (ICommand)GetValue(ErrorCommandProperty);
            set => SetValue(ErrorCommandProperty, value);
        }

        public List<ITransformation> Transformations
        {
            get => (List<ITransformation>)GetValue(TransformationsProperty);
            set => SetValue(TransformationsProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == SourceProperty.PropertyName && Source != null)
            {
                var source = Source;
                // Posted, as a real load completes later: the commands bound beside the source are set by then.
                Device.BeginInvokeOnMainThread(() => Complete(source));
            }
        }

        private void Complete(ImageSource source)
        {
            if (source != Source)
                return;

            var command = NamesImage(source) ? SuccessCommand : ErrorCommand;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        private static bool NamesImage(ImageSource source)
        {
            switch (source)
            {
                case UriImageSource uri:
                    return uri.Uri != null && uri.Uri.IsAbsoluteUri;
                case FileImageSource file:
                    return !string.IsNullOrWhiteSpace(file.File);
                default:
                    return true;
            }
        }
    }
}
