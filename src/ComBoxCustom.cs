/*
 * A ComboBox with extra dependency properties for a tip string, the drop-down's placement mode,
 * maximum height and vertical offset, and two images. Its look comes from a default style keyed by
 * this type, and nothing in the class reads these values except the image fallback. When the
 * template is applied and OpenImageSource is unset, DefeatImageSource is copied into it, so both
 * image slots hold a value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class ComBoxCustom : ComboBox
    {
        public static readonly DependencyProperty TipStringProperty;

        /// <summary>
        /// Typed as the Primitives PlacementMode enum, which is why that namespace is imported.
        /// </summary>
        public static readonly DependencyProperty ItemPlacementModeProperty;

        public static readonly DependencyProperty ItemMaxHeightProperty;

        public static readonly DependencyProperty ItemVerticalOffsetProperty;

        public static readonly DependencyProperty DefeatImageSourceProperty;

        public static readonly DependencyProperty OpenImageSourceProperty;



        /// <summary>
        /// The wrappers only call GetValue and SetValue. Bindings and styles set the dependency
        /// property directly and skip them.
        /// </summary>
        public string TipString
        {
            get
            {
                return (string)GetValue(TipStringProperty);
            }
            set
            {
                SetValue(TipStringProperty, value);
            }
        }

        public PlacementMode ItemPlacementMode
        {
            get
            {
                return (PlacementMode)GetValue(ItemPlacementModeProperty);
            }
            set
            {
                SetValue(ItemPlacementModeProperty, value);
            }
        }

        public double ItemMaxHeight
        {
            get
            {
                return (double)GetValue(ItemMaxHeightProperty);
            }
            set
            {
                SetValue(ItemMaxHeightProperty, value);
            }
        }

        public double ItemVerticalOffset
        {
            get
            {
                return (double)GetValue(ItemVerticalOffsetProperty);
            }
            set
            {
                SetValue(ItemVerticalOffsetProperty, value);
            }
        }

        public ImageSource DefeatImageSource
        {
            get
            {
                return (ImageSource)GetValue(DefeatImageSourceProperty);
            }
            set
            {
                SetValue(DefeatImageSourceProperty, value);
            }
        }

        public ImageSource OpenImageSource
        {
            get
            {
                return (ImageSource)GetValue(OpenImageSourceProperty);
            }
            set
            {
                SetValue(OpenImageSourceProperty, value);
            }
        }

        static ComBoxCustom()
        {
            TipStringProperty = DependencyProperty.Register("TipString", typeof(string), typeof(ComBoxCustom),
                new PropertyMetadata(null));
            // The drop-down placement defaults to PlacementMode.Bottom.
            ItemPlacementModeProperty = DependencyProperty.Register("ItemPlacementMode", typeof(PlacementMode),
                typeof(ComBoxCustom), new PropertyMetadata(PlacementMode.Bottom));
            // The defaults 142.0 and 5.0 are written as double literals because metadata defaults
            // must match typeof(double). An int literal would make registration throw.
            ItemMaxHeightProperty = DependencyProperty.Register("ItemMaxHeight", typeof(double), typeof(ComBoxCustom),
                new PropertyMetadata(142.0));
            ItemVerticalOffsetProperty = DependencyProperty.Register("ItemVerticalOffset", typeof(double),
                typeof(ComBoxCustom), new PropertyMetadata(5.0));
            // Both images default to null, the state the OnApplyTemplate fallback checks.
            DefeatImageSourceProperty = DependencyProperty.Register("DefeatImageSource", typeof(ImageSource),
                typeof(ComBoxCustom), new PropertyMetadata(null));
            OpenImageSourceProperty = DependencyProperty.Register("OpenImageSource", typeof(ImageSource),
                typeof(ComBoxCustom), new PropertyMetadata(null));
            // Makes the lookup use a style keyed by ComBoxCustom rather than the ComboBox style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ComBoxCustom),
                new FrameworkPropertyMetadata(typeof(ComBoxCustom)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The copy is made once, when the template is applied. Changing DefeatImageSource
            // later does not update OpenImageSource, which then holds its own local value.
            if (OpenImageSource == null)
            {
                OpenImageSource = DefeatImageSource;
            }
        }
    }
}
