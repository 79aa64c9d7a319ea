/*
 * A Canvas with two image properties, one for the normal background and one for the mouse-over
 * state, both registered as dependency properties, with a default style keyed by this type.
 * Whenever OnApplyTemplate runs, an unset mouse-over image is filled from the normal one. The
 * Canvas's own Background property is not touched by this code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class CanvasCustom : Canvas
    {
        public static readonly DependencyProperty BackgroundSourceProperty;

        public static readonly DependencyProperty MouseOverBackgroundSourceProperty;

        public ImageSource BackgroundSource
        {
            // Same GetValue/SetValue wrapper as the others, written as an expression body.
            get => (ImageSource)GetValue(BackgroundSourceProperty);
            set
            {
                SetValue(BackgroundSourceProperty, value);
            }
        }

        public ImageSource MouseOverBackgroundSource
        {
            get
            {
                return (ImageSource)GetValue(MouseOverBackgroundSourceProperty);
            }
            set
            {
                SetValue(MouseOverBackgroundSourceProperty, value);
            }
        }

        static CanvasCustom()
        {
            BackgroundSourceProperty = DependencyProperty.Register("BackgroundSource", typeof(ImageSource), typeof(CanvasCustom),
                new PropertyMetadata(null));
            MouseOverBackgroundSourceProperty = DependencyProperty.Register("MouseOverBackgroundSource", typeof(ImageSource), typeof(CanvasCustom),
                new PropertyMetadata(null));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CanvasCustom),
                new FrameworkPropertyMetadata(typeof(CanvasCustom)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The copy is taken once. A later change to BackgroundSource does not reach
            // MouseOverBackgroundSource after this.
            if (MouseOverBackgroundSource == null)
            {
                MouseOverBackgroundSource = BackgroundSource;
            }
        }
    }
}
