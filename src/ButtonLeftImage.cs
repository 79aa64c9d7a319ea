/*
 * A Button with an icon, its margin and size, and a mouse-over icon and foreground, for the style
 * keyed to this type. OnApplyTemplate fills an unset mouse-over icon with IconSource and an unset
 * mouse-over foreground with Foreground. As a result, hovering shows the same icon and colour
 * unless those properties are set explicitly. It matches ButtonBottomImage without the
 * enabled-state properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ButtonLeftImage : Button
    {
        static ButtonLeftImage()
        {
            // Points the default style lookup at ButtonLeftImage's own key rather than Button's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonLeftImage), new FrameworkPropertyMetadata(typeof(ButtonLeftImage)));
        }

        public static readonly DependencyProperty IconSourceProperty =
            DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(ButtonLeftImage));

        public ImageSource IconSource { get => (ImageSource)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }

        /// <summary>
        /// The margin defaults to zero on all sides.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ButtonLeftImage), new PropertyMetadata(new Thickness(0.0)));

        public Thickness IconMargin { get => (Thickness)GetValue(IconMarginProperty); set => SetValue(IconMarginProperty, value); }

        public static readonly DependencyProperty IconWidthProperty =
            DependencyProperty.Register("IconWidth", typeof(double), typeof(ButtonLeftImage), new PropertyMetadata(0.0));

        public double IconWidth { get => (double)GetValue(IconWidthProperty); set => SetValue(IconWidthProperty, value); }

        public static readonly DependencyProperty IconHeightProperty =
            DependencyProperty.Register("IconHeight", typeof(double), typeof(ButtonLeftImage), new PropertyMetadata(0.0));

        public double IconHeight { get => (double)GetValue(IconHeightProperty); set => SetValue(IconHeightProperty, value); }

        /// <summary>
        /// The fallbacks take the values present when the template is applied. A later change to
        /// IconSource or Foreground does not update the copies, because they are stored as local
        /// values.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (MouseOverIconSource == null)
                MouseOverIconSource = IconSource;

            // Foreground is read as its effective value, which may come from inheritance or a
            // style, and is stored as a local value on MouseOverForeground.
            if (MouseOverForeground == null)
                MouseOverForeground = Foreground;
        }


        /// <summary>
        /// The mouse-over icon has no default, so it is null until set or filled in by
        /// OnApplyTemplate.
        /// </summary>
        public static readonly DependencyProperty MouseOverIconSourceProperty =
            DependencyProperty.Register("MouseOverIconSource", typeof(ImageSource), typeof(ButtonLeftImage));

        public ImageSource MouseOverIconSource { get => (ImageSource)GetValue(MouseOverIconSourceProperty); set => SetValue(MouseOverIconSourceProperty, value); }

        public static readonly DependencyProperty MouseOverForegroundProperty =
            DependencyProperty.Register("MouseOverForeground", typeof(Brush), typeof(ButtonLeftImage));

        public Brush MouseOverForeground { get => (Brush)GetValue(MouseOverForegroundProperty); set => SetValue(MouseOverForegroundProperty, value); }
    }
}
