/*
 * A Button that adds an icon, an icon size and a corner radius, plus a separate icon for the
 * enabled case, for the style keyed to this type to draw. Beyond registering these properties no
 * logic runs here, and unlike ButtonLeftImage it supplies no fallback for unset icons.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ButtomSmallImage : Button
    {
        static ButtomSmallImage()
        {
            // Points the default style lookup at this type's own key rather than Button's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtomSmallImage), new FrameworkPropertyMetadata(typeof(ButtomSmallImage)));
        }

        /// <summary>
        /// The default radius of 10 applies to all four corners.
        /// </summary>
        public static readonly DependencyProperty ButtomSmallImageCornerRadiusProperty =
            DependencyProperty.Register("ButtomSmallImageCornerRadius", typeof(CornerRadius), typeof(ButtomSmallImage), new PropertyMetadata(new CornerRadius(10.0)));

        public CornerRadius ButtomSmallImageCornerRadius { get => (CornerRadius)GetValue(ButtomSmallImageCornerRadiusProperty); set => SetValue(ButtomSmallImageCornerRadiusProperty, value); }

        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register("Icon", typeof(ImageSource), typeof(ButtomSmallImage));

        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }

        /// <summary>
        /// Both icon sizes default to 0.0 rather than NaN and are not validated.
        /// </summary>
        public static readonly DependencyProperty IconWidthProperty =
            DependencyProperty.Register("IconWidth", typeof(double), typeof(ButtomSmallImage), new PropertyMetadata(0.0));

        public double IconWidth { get => (double)GetValue(IconWidthProperty); set => SetValue(IconWidthProperty, value); }

        public static readonly DependencyProperty IconHeightProperty =
            DependencyProperty.Register("IconHeight", typeof(double), typeof(ButtomSmallImage), new PropertyMetadata(0.0));

        public double IconHeight { get => (double)GetValue(IconHeightProperty); set => SetValue(IconHeightProperty, value); }




        /// <summary>
        /// IsEnabledIcon has no default and does not fall back to Icon, so it stays null until set.
        /// </summary>
        public static readonly DependencyProperty IsEnabledIconProperty =
            DependencyProperty.Register("IsEnabledIcon", typeof(ImageSource), typeof(ButtomSmallImage));

        public ImageSource IsEnabledIcon { get => (ImageSource)GetValue(IsEnabledIconProperty); set => SetValue(IsEnabledIconProperty, value); }
    }
}
