/*
 * A Button that adds an icon image with its own margin and size, plus separate icon, foreground
 * and background values for the mouse-over state. Each value is a dependency property with a plain
 * CLR wrapper, so XAML can set, bind or style it. The control's look comes from a default style
 * keyed by this type. When the template is applied, any mouse-over value left null is filled from
 * its normal counterpart, so both states have a value to show.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ButtonLeftImageBorder : Button
    {
        /// <summary>
        /// Assigned in the static constructor, which runs before any instance exists, so every
        /// instance sees a registered property.
        /// </summary>
        public static readonly DependencyProperty IconSourceProperty;

        public static readonly DependencyProperty IconMarginProperty;

        public static readonly DependencyProperty IconWidthProperty;

        public static readonly DependencyProperty IconHeightProperty;

        public static readonly DependencyProperty MouseOverIconSourceProperty;

        public static readonly DependencyProperty MouseOverForegroundProperty;

        public static readonly DependencyProperty MouseOverBackgroundProperty;

        /// <summary>
        /// The wrappers only call GetValue and SetValue. XAML bindings and styles go straight to
        /// the dependency property, so logic added to a setter would not run for them.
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

        public Brush MouseOverBackground
        {
            get
            {
                return (Brush)GetValue(MouseOverBackgroundProperty);
            }
            set
            {
                SetValue(MouseOverBackgroundProperty, value);
            }
        }

        static ButtonLeftImageBorder()
        {
            IconSourceProperty = DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(ButtonLeftImageBorder),
                new PropertyMetadata(null));
            IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ButtonLeftImageBorder),
                new PropertyMetadata(new Thickness(0)));
            // The default is written as 0d because a metadata default must match the registered
            // type double exactly. A plain 0 would box an int, and registration would throw.
            IconWidthProperty = DependencyProperty.Register("IconWidth", typeof(double), typeof(ButtonLeftImageBorder),
                new PropertyMetadata(0d));
            IconHeightProperty = DependencyProperty.Register("IconHeight", typeof(double), typeof(ButtonLeftImageBorder),
                new PropertyMetadata(0d));
            MouseOverIconSourceProperty = DependencyProperty.Register("MouseOverIconSource", typeof(ImageSource), typeof(ButtonLeftImageBorder),
                new PropertyMetadata(null));
            MouseOverForegroundProperty = DependencyProperty.Register("MouseOverForeground", typeof(Brush), typeof(ButtonLeftImageBorder),
                new PropertyMetadata(null));
            MouseOverBackgroundProperty = DependencyProperty.Register("MouseOverBackground", typeof(Brush), typeof(ButtonLeftImageBorder),
                new PropertyMetadata(null));
            // Makes the default style lookup use this type instead of Button, so the template
            // comes from a style keyed by ButtonLeftImageBorder.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonLeftImageBorder),
                new FrameworkPropertyMetadata(typeof(ButtonLeftImageBorder)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Each fallback copies the current value once. A later change to IconSource is not
            // carried over, because MouseOverIconSource then already holds a local value. For
            // example, if IconSource is set and MouseOverIconSource is not, both end up with the
            // same image.
            if (MouseOverIconSource == null)
            {
                MouseOverIconSource = IconSource;
            }
            if (MouseOverForeground == null)
            {
                // Foreground may be inherited from an ancestor; the value in effect at this moment
                // is what gets copied.
                MouseOverForeground = Foreground;
            }
            if (MouseOverBackground == null)
            {
                // If Background is itself null here, MouseOverBackground stays null until the
                // template is applied again.
                MouseOverBackground = Background;
            }
        }
    }
}
