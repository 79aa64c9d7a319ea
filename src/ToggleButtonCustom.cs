/*
 * A ToggleButton subclass whose default style, keyed to its own type, can bind to a default icon,
 * an open-state icon, the icon's horizontal alignment and its visibility. When the template is
 * applied, an unset open-state icon is filled from the default icon, the same fallback the combo
 * boxes use.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace ivf_tl_CustomControls
{
    public class ToggleButtonCustom : ToggleButton
    {
        /// <summary>
        /// The property names end in 1, so they are separate identifiers from the combo boxes'
        /// DefeatImageSource and OpenImageSource, and a template must bind to these exact names.
        /// </summary>
        public static readonly DependencyProperty DefeatImageSource1Property = DependencyProperty.Register("DefeatImageSource1", typeof(ImageSource), typeof(ToggleButtonCustom), new PropertyMetadata(null));
        public static readonly DependencyProperty OpenImageSource1Property = DependencyProperty.Register("OpenImageSource1", typeof(ImageSource), typeof(ToggleButtonCustom), new PropertyMetadata(null));
        public static readonly DependencyProperty IconHorizontalAlignment1Property = DependencyProperty.Register("IconHorizontalAlignment1", typeof(HorizontalAlignment), typeof(ToggleButtonCustom), new PropertyMetadata(HorizontalAlignment.Right));
        /// <summary>
        /// The default is Visible. Hidden or Collapsed take effect only where the template binds
        /// the icon's Visibility to this property.
        /// </summary>
        public static readonly DependencyProperty IconVisibilityProperty = DependencyProperty.Register("IconVisibility", typeof(Visibility), typeof(ToggleButtonCustom), new PropertyMetadata(Visibility.Visible));

        static ToggleButtonCustom()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ToggleButtonCustom), new FrameworkPropertyMetadata(typeof(ToggleButtonCustom)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // This is checked once per template application. With DefeatImageSource1 = A and no
            // open icon, both hold A afterward; a later change to DefeatImageSource1 is not
            // copied.
            if (this.OpenImageSource1 == null)
            {
                this.OpenImageSource1 = this.DefeatImageSource1;

            }
        }


        /// <summary>
        /// 默认按钮图样
        /// </summary>
        public ImageSource DefeatImageSource1
        {
            get { return (ImageSource)GetValue(DefeatImageSource1Property); }
            set { SetValue(DefeatImageSource1Property, value); }
        }
        /// <summary>
        /// 打开按钮时图样
        /// </summary>
        public ImageSource OpenImageSource1
        {
            get { return (ImageSource)GetValue(OpenImageSource1Property); }
            set { SetValue(OpenImageSource1Property, value); }
        }
        //按钮位置
        public HorizontalAlignment IconHorizontalAlignment1
        {
            get { return (HorizontalAlignment)GetValue(IconHorizontalAlignment1Property); }
            set { SetValue(IconHorizontalAlignment1Property, value); }
        }
        //图标隐藏,
        public Visibility IconVisibility
        {
            get { return (Visibility)GetValue(IconVisibilityProperty); }
            set { SetValue(IconVisibilityProperty, value); }
        }
    }
}
