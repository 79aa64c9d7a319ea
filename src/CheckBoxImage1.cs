/*
 * A CheckBox with the same three dependency properties and defaults as CheckBoxImage, but
 * registered on its own type with its own default style key. The two controls can therefore be
 * styled separately. None of the values is read in this class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class CheckBoxImage1 : CheckBox
    {
        public static readonly DependencyProperty SelectedNumProperty;

        public static readonly DependencyProperty ImageInfoStringProperty;

        public static readonly DependencyProperty ImageSourceUrlProperty;



        public int SelectedNum
        {
            get
            {
                return (int)GetValue(SelectedNumProperty);
            }
            set
            {
                SetValue(SelectedNumProperty, value);
            }
        }

        public string ImageInfoString
        {
            get
            {
                return (string)GetValue(ImageInfoStringProperty);
            }
            set
            {
                SetValue(ImageInfoStringProperty, value);
            }
        }

        public ImageSource ImageSourceUrl
        {
            get
            {
                return (ImageSource)GetValue(ImageSourceUrlProperty);
            }
            set
            {
                SetValue(ImageSourceUrlProperty, value);
            }
        }

        static CheckBoxImage1()
        {
            // SelectedNum again defaults to 1. The int literal must match typeof(int) exactly, or
            // registration throws.
            SelectedNumProperty = DependencyProperty.Register("SelectedNum", typeof(int), typeof(CheckBoxImage1),
                new PropertyMetadata(1));
            ImageInfoStringProperty = DependencyProperty.Register("ImageInfoString", typeof(string), typeof(CheckBoxImage1),
                new PropertyMetadata(null));
            // Holds an ImageSource object; a XAML string value is converted by the ImageSource
            // type converter.
            ImageSourceUrlProperty = DependencyProperty.Register("ImageSourceUrl", typeof(ImageSource), typeof(CheckBoxImage1),
                new PropertyMetadata(null));
            // Styles keyed by CheckBoxImage do not apply here; this type needs its own.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckBoxImage1),
                new FrameworkPropertyMetadata(typeof(CheckBoxImage1)));
        }
    }
}
