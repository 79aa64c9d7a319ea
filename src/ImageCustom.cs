/*
 * An Image subclass that adds three image-source dependency properties for a default, a mouse-over
 * and an enabled icon. Each defaults to null, and nothing in this class reads them. The static
 * constructor registers them and points the default style key at this type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ImageCustom : Image
    {
        public static readonly DependencyProperty IconSourceProperty;

        public static readonly DependencyProperty MouseOverIconSourceProperty;

        public static readonly DependencyProperty EnabledIconSourceProperty;

        /// <summary>
        /// Running in the static constructor means registration finishes before any instance reads
        /// or writes these properties.
        /// </summary>
        static ImageCustom()
        {
            IconSourceProperty = DependencyProperty.Register(nameof(IconSource), typeof(ImageSource), typeof(ImageCustom), new PropertyMetadata(null));
            MouseOverIconSourceProperty = DependencyProperty.Register(nameof(MouseOverIconSource), typeof(ImageSource), typeof(ImageCustom), new PropertyMetadata(null));
            EnabledIconSourceProperty = DependencyProperty.Register(nameof(EnabledIconSource), typeof(ImageSource), typeof(ImageCustom), new PropertyMetadata(null));
            // Without this override the control would use Image's default style instead of one
            // keyed to ImageCustom.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ImageCustom), new FrameworkPropertyMetadata(typeof(ImageCustom)));
        }

        public ImageSource IconSource
        {
            // These wrappers only call GetValue and SetValue, because bindings and styles skip
            // them; logic added here would not run for those.
            get => (ImageSource)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }

        public ImageSource MouseOverIconSource
        {
            get => (ImageSource)GetValue(MouseOverIconSourceProperty);
            set => SetValue(MouseOverIconSourceProperty, value);
        }

        public ImageSource EnabledIconSource
        {
            get => (ImageSource)GetValue(EnabledIconSourceProperty);
            set => SetValue(EnabledIconSourceProperty, value);
        }
    }
}
