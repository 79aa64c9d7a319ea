/*
 * A Button that adds an icon image with margin and size, a corner radius value and mouse-over icon
 * and foreground values, each exposed as a dependency property with a CLR wrapper. Its look comes
 * from a default style keyed by this type. When the template is applied, a missing mouse-over icon
 * or foreground is copied from the normal one. Unlike ButtonLeftImageBorder, it has no mouse-over
 * background value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ButtonRightImage : Button
    {
        /// <summary>
        /// Assigned in the static constructor, before any instance can read or set them.
        /// </summary>
        public static readonly DependencyProperty IconSourceProperty;

        public static readonly DependencyProperty IconMarginProperty;

        public static readonly DependencyProperty CornerRadiusButtonProperty;

        public static readonly DependencyProperty IconWidthProperty;

        public static readonly DependencyProperty IconHeightProperty;

        public static readonly DependencyProperty MouseOverIconSourceProperty;

        public static readonly DependencyProperty MouseOverForegroundProperty;

        /// <summary>
        /// The wrappers add no logic. Bindings and styles bypass them and use the dependency
        /// property directly.
        /// </summary>
        public ImageSource IconSource
        {
            get
            {
                return (ImageSource)GetValue(IconSourceProperty);
            }
            set
            {
                SetValue(IconSourceProperty, value);
            }
        }

        public Thickness IconMargin
        {
            get
            {
                return (Thickness)GetValue(IconMarginProperty);
            }
            set
            {
                SetValue(IconMarginProperty, value);
            }
        }

        public CornerRadius CornerRadiusButton
        {
            get
            {
                return (CornerRadius)GetValue(CornerRadiusButtonProperty);
            }
            set
            {
                SetValue(CornerRadiusButtonProperty, value);
            }
        }

        public double IconWidth
        {
            get
            {
                return (double)GetValue(IconWidthProperty);
            }
            set
            {
                SetValue(IconWidthProperty, value);
            }
        }

        public double IconHeight
        {
            get
            {
                return (double)GetValue(IconHeightProperty);
            }
            set
            {
                SetValue(IconHeightProperty, value);
            }
        }

        public ImageSource MouseOverIconSource
        {
            get
            {
                return (ImageSource)GetValue(MouseOverIconSourceProperty);
            }
            set
            {
                SetValue(MouseOverIconSourceProperty, value);
            }
        }

        public Brush MouseOverForeground
        {
            get
            {
                return (Brush)GetValue(MouseOverForegroundProperty);
            }
            set
            {
                SetValue(MouseOverForegroundProperty, value);
            }
        }

        static ButtonRightImage()
        {
            IconSourceProperty = DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(ButtonRightImage),
                new PropertyMetadata(null));
            IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ButtonRightImage),
                new PropertyMetadata(new Thickness(0)));
            // The default must be a CornerRadius value, not a number, because metadata defaults
            // must match the registered type or registration throws.
            CornerRadiusButtonProperty = DependencyProperty.Register("CornerRadiusButton", typeof(CornerRadius), typeof(ButtonRightImage),
                new PropertyMetadata(new CornerRadius(0)));
            // 0d rather than 0 keeps the boxed default a double, matching typeof(double).
            IconWidthProperty = DependencyProperty.Register("IconWidth", typeof(double), typeof(ButtonRightImage),
                new PropertyMetadata(0d));
            IconHeightProperty = DependencyProperty.Register("IconHeight", typeof(double), typeof(ButtonRightImage),
                new PropertyMetadata(0d));
            MouseOverIconSourceProperty = DependencyProperty.Register("MouseOverIconSource", typeof(ImageSource), typeof(ButtonRightImage),
                new PropertyMetadata(null));
            MouseOverForegroundProperty = DependencyProperty.Register("MouseOverForeground", typeof(Brush), typeof(ButtonRightImage),
                new PropertyMetadata(null));
            // Makes the default style lookup use ButtonRightImage instead of Button, so this
            // control is styled separately from plain buttons.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonRightImage),
                new FrameworkPropertyMetadata(typeof(ButtonRightImage)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The copy is taken once, when the template is applied. Changing IconSource afterwards
            // does not update MouseOverIconSource, which by then holds its own value.
            if (MouseOverIconSource == null)
            {
                MouseOverIconSource = IconSource;
            }
            if (MouseOverForeground == null)
            {
                // Only the foreground is given a fallback here. The Foreground value in effect
                // now, inherited or set, is the one copied.
                MouseOverForeground = Foreground;
            }
        }
    }
}
