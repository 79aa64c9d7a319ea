/*
 * Adds an explicit icon width and height to the normal, mouse-over and enabled icon sources on a
 * Button, for the style keyed to this type. There is no OnApplyTemplate override, so none of the
 * icon sources falls back to another. An unset mouse-over or enabled icon therefore stays null.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ButtonImageWH : Button
    {
        static ButtonImageWH()
        {
            // Makes WPF resolve this control's default style by the ButtonImageWH key.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonImageWH), new FrameworkPropertyMetadata(typeof(ButtonImageWH)));
        }

        /// <summary>
        /// Width and height default to 0.0 and accept any double, because no validation callback is
        /// registered.
        /// </summary>
        public static readonly DependencyProperty IconWidthProperty =
            DependencyProperty.Register("IconWidth", typeof(double), typeof(ButtonImageWH), new PropertyMetadata(0.0));

        public double IconWidth { get => (double)GetValue(IconWidthProperty); set => SetValue(IconWidthProperty, value); }

        public static readonly DependencyProperty IconHeightProperty =
            DependencyProperty.Register("IconHeight", typeof(double), typeof(ButtonImageWH), new PropertyMetadata(0.0));

        public double IconHeight { get => (double)GetValue(IconHeightProperty); set => SetValue(IconHeightProperty, value); }

        public static readonly DependencyProperty IconSourceProperty =
            DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(ButtonImageWH));

        public ImageSource IconSource { get => (ImageSource)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }

        public static readonly DependencyProperty MouseOverIconSourceProperty =
            DependencyProperty.Register("MouseOverIconSource", typeof(ImageSource), typeof(ButtonImageWH));

        public ImageSource MouseOverIconSource { get => (ImageSource)GetValue(MouseOverIconSourceProperty); set => SetValue(MouseOverIconSourceProperty, value); }

        /// <summary>
        /// EnabledIconSource likewise has no default and is not derived from IconSource.
        /// </summary>
        public static readonly DependencyProperty EnabledIconSourceProperty =
            DependencyProperty.Register("EnabledIconSource", typeof(ImageSource), typeof(ButtonImageWH));

        public ImageSource EnabledIconSource { get => (ImageSource)GetValue(EnabledIconSourceProperty); set => SetValue(EnabledIconSourceProperty, value); }
    }
}
