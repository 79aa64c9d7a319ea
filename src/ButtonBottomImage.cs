/*
 * A Button carrying an icon with a margin and size, plus alternative icons and foreground brushes
 * for mouse-over and enabled states. OnApplyTemplate copies IconSource and Foreground into the
 * mouse-over properties when those are unset, so the style keyed to this type always has a hover
 * value to switch to. The enabled variants get no such fallback and stay null when not set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ButtonBottomImage : Button
    {
        static ButtonBottomImage()
        {
            // Makes WPF use the style keyed by ButtonBottomImage instead of the default Button
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonBottomImage), new FrameworkPropertyMetadata(typeof(ButtonBottomImage)));
        }

        public static readonly DependencyProperty IconSourceProperty =
            DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(ButtonBottomImage));

        public ImageSource IconSource { get => (ImageSource)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }

        /// <summary>
        /// The margin defaults to zero on all four sides.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ButtonBottomImage), new PropertyMetadata(new Thickness(0.0)));

        public Thickness IconMargin { get => (Thickness)GetValue(IconMarginProperty); set => SetValue(IconMarginProperty, value); }

        /// <summary>
        /// Width and height default to 0.0 and accept any double, because no validation callback is
        /// registered.
        /// </summary>
        public static readonly DependencyProperty IconWidthProperty =
            DependencyProperty.Register("IconWidth", typeof(double), typeof(ButtonBottomImage), new PropertyMetadata(0.0));

        public double IconWidth { get => (double)GetValue(IconWidthProperty); set => SetValue(IconWidthProperty, value); }

        public static readonly DependencyProperty IconHeightProperty =
            DependencyProperty.Register("IconHeight", typeof(double), typeof(ButtonBottomImage), new PropertyMetadata(0.0));

        public double IconHeight { get => (double)GetValue(IconHeightProperty); set => SetValue(IconHeightProperty, value); }


        /// <summary>
        /// The fallbacks read IconSource and Foreground as they are when the template is applied.
        /// Because SetValue stores a local value, later changes to either source do not reach the
        /// mouse-over copies.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Only null is replaced, so a hover icon set explicitly is kept.
            if (MouseOverIconSource == null)
                MouseOverIconSource = IconSource;

            if (MouseOverForeground == null)
                MouseOverForeground = Foreground;
        }

        public static readonly DependencyProperty MouseOverIconSourceProperty =
            DependencyProperty.Register("MouseOverIconSource", typeof(ImageSource), typeof(ButtonBottomImage));

        public ImageSource MouseOverIconSource { get => (ImageSource)GetValue(MouseOverIconSourceProperty); set => SetValue(MouseOverIconSourceProperty, value); }

        public static readonly DependencyProperty EnabledIconSourceProperty =
            DependencyProperty.Register("EnabledIconSource", typeof(ImageSource), typeof(ButtonBottomImage));

        public ImageSource EnabledIconSource { get => (ImageSource)GetValue(EnabledIconSourceProperty); set => SetValue(EnabledIconSourceProperty, value); }

        public static readonly DependencyProperty MouseOverForegroundProperty =
            DependencyProperty.Register("MouseOverForeground", typeof(Brush), typeof(ButtonBottomImage));

        public Brush MouseOverForeground { get => (Brush)GetValue(MouseOverForegroundProperty); set => SetValue(MouseOverForegroundProperty, value); }

        /// <summary>
        /// EnabledForeground, like EnabledIconSource, has no default and is not filled in by
        /// OnApplyTemplate.
        /// </summary>
        public static readonly DependencyProperty EnabledForegroundProperty =
            DependencyProperty.Register("EnabledForeground", typeof(Brush), typeof(ButtonBottomImage));

        public Brush EnabledForeground { get => (Brush)GetValue(EnabledForegroundProperty); set => SetValue(EnabledForegroundProperty, value); }
    }
}
