/*
 * A Button that exposes a corner radius (default 10 on every corner) and a mouse-over opacity
 * value (default 0.08) for its type-keyed style to use. It holds no logic beyond registering these
 * properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace ivf_tl_CustomControls
{
    public class ButtonCornerRadius : Button
    {
        static ButtonCornerRadius()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonCornerRadius), new FrameworkPropertyMetadata(typeof(ButtonCornerRadius)));
        }

        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(ButtonCornerRadius), new PropertyMetadata(new CornerRadius(10.0)));

        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }

        /// <summary>
        /// The property is a double rather than a Brush. It defaults to 0.08 and has no range
        /// check.
        /// </summary>
        public static readonly DependencyProperty MouseOverOpacityMaskProperty =
            DependencyProperty.Register("MouseOverOpacityMask", typeof(double), typeof(ButtonCornerRadius), new PropertyMetadata(0.08));

        public double MouseOverOpacityMask { get => (double)GetValue(MouseOverOpacityMaskProperty); set => SetValue(MouseOverOpacityMaskProperty, value); }
    }
}
