/*
 * A Button that holds two image sources, a normal icon and one for the enabled case, for the style
 * keyed to this type. Neither has a default or a fallback, so each stays null until set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ButtonExport : Button
    {
        static ButtonExport()
        {
            // Points the default style lookup at ButtonExport's own key instead of Button's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonExport), new FrameworkPropertyMetadata(typeof(ButtonExport)));
        }

        public static readonly DependencyProperty IconSourceProperty =
            DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(ButtonExport));

        public ImageSource IconSource { get => (ImageSource)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }

        public static readonly DependencyProperty EnabledIconSourceProperty =
            DependencyProperty.Register("EnabledIconSource", typeof(ImageSource), typeof(ButtonExport));

        public ImageSource EnabledIconSource { get => (ImageSource)GetValue(EnabledIconSourceProperty); set => SetValue(EnabledIconSourceProperty, value); }
    }
}
