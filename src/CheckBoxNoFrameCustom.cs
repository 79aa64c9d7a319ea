/*
 * A CheckBox with two images, one for the unchecked and one for the checked state, each a
 * dependency property, styled through a default style keyed by this type. When the template is
 * applied and no checked image was given, the unchecked image is copied into it, so both states
 * have an image.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class CheckBoxNoFrameCustom : CheckBox
    {
        /// <summary>
        /// Registered in the static constructor with a null default.
        /// </summary>
        public static readonly DependencyProperty NoCheckImageSourceProperty;

        public static readonly DependencyProperty CheckImageSourceProperty;



        public ImageSource NoCheckImageSource
        {
            get
            {
                return (ImageSource)GetValue(NoCheckImageSourceProperty);
            }
            set
            {
                SetValue(NoCheckImageSourceProperty, value);
            }
        }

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

        static CheckBoxNoFrameCustom()
        {
            // Both images default to null, which is what the fallback in OnApplyTemplate tests
            // for.
            NoCheckImageSourceProperty = DependencyProperty.Register("NoCheckImageSource", typeof(ImageSource), typeof(CheckBoxNoFrameCustom),
                new PropertyMetadata(null));
            CheckImageSourceProperty = DependencyProperty.Register("CheckImageSource", typeof(ImageSource), typeof(CheckBoxNoFrameCustom),
                new PropertyMetadata(null));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckBoxNoFrameCustom),
                new FrameworkPropertyMetadata(typeof(CheckBoxNoFrameCustom)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The copy happens once. For example, if only NoCheckImageSource is set, both states
            // show that image, and a later change to NoCheckImageSource is not copied again.
            if (CheckImageSource == null)
            {
                CheckImageSource = NoCheckImageSource;
            }
        }
    }
}
