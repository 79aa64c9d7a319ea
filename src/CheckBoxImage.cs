/*
 * A CheckBox carrying a number, an info string and an image as dependency properties. Its look
 * comes from a default style keyed by this type. The class itself reads none of these values; they
 * matter only to styles, templates or bindings that use them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class CheckBoxImage : CheckBox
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

        static CheckBoxImage()
        {
            // SelectedNum starts at 1, not 0. The default is an int literal to match typeof(int),
            // since a mismatched default type would make registration throw.
            SelectedNumProperty = DependencyProperty.Register("SelectedNum", typeof(int), typeof(CheckBoxImage),
                new PropertyMetadata(1));
            ImageInfoStringProperty = DependencyProperty.Register("ImageInfoString", typeof(string), typeof(CheckBoxImage),
                new PropertyMetadata(null));
            // The property holds an ImageSource object. In XAML, a string path reaches it only
            // through the ImageSource type converter.
            ImageSourceUrlProperty = DependencyProperty.Register("ImageSourceUrl", typeof(ImageSource), typeof(CheckBoxImage),
                new PropertyMetadata(null));
            // Makes the lookup use a style keyed by CheckBoxImage.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckBoxImage),
                new FrameworkPropertyMetadata(typeof(CheckBoxImage)));
        }
    }
}
