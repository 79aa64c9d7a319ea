/*
 * A CheckBox carrying an image source and a text string as extra dependency properties. It has a
 * default style keyed by this type. Neither value is read in this class; they take effect only
 * through whatever binds to them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class CheckBoxContent : CheckBox
    {
        public static readonly DependencyProperty CheckImageSourceProperty;

        public static readonly DependencyProperty TextCntentProperty;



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

        public string TextCntent
        {
            get
            {
                return (string)GetValue(TextCntentProperty);
            }
            set
            {
                SetValue(TextCntentProperty, value);
            }
        }

        static CheckBoxContent()
        {
            CheckImageSourceProperty = DependencyProperty.Register("CheckImageSource", typeof(ImageSource), typeof(CheckBoxContent),
                new PropertyMetadata(null));
            // The string defaults to null, so anything bound to it shows nothing until it is set.
            TextCntentProperty = DependencyProperty.Register("TextCntent", typeof(string), typeof(CheckBoxContent),
                new PropertyMetadata(null));
            // Makes the lookup use a style keyed by CheckBoxContent rather than the CheckBox
            // style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckBoxContent),
                new FrameworkPropertyMetadata(typeof(CheckBoxContent)));
        }
    }
}
