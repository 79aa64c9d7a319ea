/*
 * A Button with three icon sources (normal, mouse-over and enabled) for its type-keyed style.
 * Unlike ButtonLeftImage and ButtonBottomImage, it fills in no fallback, so an unset mouse-over
 * icon stays null.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ButtonImage : Button
    {
        static ButtonImage()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonImage), new FrameworkPropertyMetadata(typeof(ButtonImage)));
        }

        /// <summary>
        /// The override only calls the base implementation and copies no property values.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        public static readonly DependencyProperty IconSourceProperty =
            DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(ButtonImage));

        public ImageSource IconSource { get => (ImageSource)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }

        /// <summary>
        /// The mouse-over icon has no default value, so it is null until set explicitly.
        /// </summary>
        public static readonly DependencyProperty MouseOverIconSourceProperty =
            DependencyProperty.Register("MouseOverIconSource", typeof(ImageSource), typeof(ButtonImage));

        public ImageSource MouseOverIconSource { get => (ImageSource)GetValue(MouseOverIconSourceProperty); set => SetValue(MouseOverIconSourceProperty, value); }

        public static readonly DependencyProperty EnabledIconSourceProperty =
            DependencyProperty.Register("EnabledIconSource", typeof(ImageSource), typeof(ButtonImage));

        public ImageSource EnabledIconSource { get => (ImageSource)GetValue(EnabledIconSourceProperty); set => SetValue(EnabledIconSourceProperty, value); }
    }
}
