/*
 * A CheckBox with one extra image dependency property, read only by whatever binds to it. It uses
 * a default style keyed by this type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class CheckBoxCustom : CheckBox
    {
        public static readonly DependencyProperty CheckImageSourceProperty;



        public ImageSource CheckImageSource
        {
            get
            {
                return (ImageSource)GetValue(CheckImageSourceProperty);
            }
            set
            {
                SetValue(CheckImageSourceProperty, value);
            }
        }

        static CheckBoxCustom()
        {
            CheckImageSourceProperty = DependencyProperty.Register("CheckImageSource", typeof(ImageSource), typeof(CheckBoxCustom),
                new PropertyMetadata(null));
            // Makes the lookup use a style keyed by CheckBoxCustom, not the plain CheckBox style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckBoxCustom),
                new FrameworkPropertyMetadata(typeof(CheckBoxCustom)));
        }
    }
}
