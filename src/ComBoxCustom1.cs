/*
 * A ComboBox subclass whose look comes from a default style keyed to its own type, plus dependency
 * properties that the template can bind to. Those properties cover the hint text, the popup's
 * size, border, background, padding, offsets and placement, the icon alignment and the two
 * drop-down icons. The class holds no state beyond those property values. Its only logic runs when
 * the template is applied: an unset open-state icon is filled from the default icon, so both icon
 * slots show the same image when only the default one was given.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace ivf_tl_CustomControls
{
    public class ComBoxCustom1 : ComboBox
    {
        /// <summary>
        /// Each Register call runs once, when the type is first initialized, so the name, type and
        /// default here are shared by every instance; a null default means no hint text until one
        /// is set.
        /// </summary>
        public static readonly DependencyProperty TipStringProperty = DependencyProperty.Register("TipString", typeof(string), typeof(ComBoxCustom1), new PropertyMetadata(null));
        /// <summary>
        /// The default must be a double literal (300.0, not 300), because Register checks the
        /// default against typeof(double) and rejects a boxed int; sizes are in WPF
        /// device-independent units.
        /// </summary>
        public static readonly DependencyProperty PopupWidthProperty = DependencyProperty.Register("PopupWidth", typeof(double), typeof(ComBoxCustom1), new PropertyMetadata(300.0));
        public static readonly DependencyProperty PopupMaxHeightProperty = DependencyProperty.Register("PopupMaxHeight", typeof(double), typeof(ComBoxCustom1), new PropertyMetadata(163.0));
        /// <summary>
        /// ColorConverter parses the hex string once into a Color, which is cast from object and
        /// wrapped in a single SolidColorBrush; that brush is the default for every instance that
        /// sets no brush of its own.
        /// </summary>
        public static readonly DependencyProperty PopupBorderBrushProperty = DependencyProperty.Register("PopupBorderBrush", typeof(Brush), typeof(ComBoxCustom1), new PropertyMetadata(new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4D75AC"))));
        /// <summary>
        /// Thickness(1.0) gives the same width on all four sides, whereas the padding default below
        /// sets only the left side (20, 0, 0, 0).
        /// </summary>
        public static readonly DependencyProperty PopupBorderThicknessProperty = DependencyProperty.Register("PopupBorderThickness", typeof(Thickness), typeof(ComBoxCustom1), new PropertyMetadata(new Thickness(1.0)));
        public static readonly DependencyProperty PopupCornerRadiusProperty = DependencyProperty.Register("PopupCornerRadius", typeof(CornerRadius), typeof(ComBoxCustom1), new PropertyMetadata(new CornerRadius(6.0)));
        public static readonly DependencyProperty PopupBackgroundProperty = DependencyProperty.Register("PopupBackground", typeof(Brush), typeof(ComBoxCustom1), new PropertyMetadata(new SolidColorBrush((Color)ColorConverter.ConvertFromString("#F6F6F6"))));
        public static readonly DependencyProperty PopupPaddingProperty = DependencyProperty.Register("PopupPadding", typeof(Thickness), typeof(ComBoxCustom1), new PropertyMetadata(new Thickness(20, 0, 0, 0)));
        public static readonly DependencyProperty PopupVerticalOffsetProperty = DependencyProperty.Register("PopupVerticalOffset", typeof(double), typeof(ComBoxCustom1), new PropertyMetadata(0.0));
        public static readonly DependencyProperty PopupHorizontalOffsetProperty = DependencyProperty.Register("PopupHorizontalOffset", typeof(double), typeof(ComBoxCustom1), new PropertyMetadata(0.0));
        /// <summary>
        /// With Bottom as the default, the popup opens below its placement target unless a style or
        /// caller chooses another PlacementMode.
        /// </summary>
        public static readonly DependencyProperty PopupPlacementModeProperty = DependencyProperty.Register("PopupPlacementMode", typeof(PlacementMode), typeof(ComBoxCustom1), new PropertyMetadata(PlacementMode.Bottom));
        public static readonly DependencyProperty IconHorizontalAlignmentProperty = DependencyProperty.Register("IconHorizontalAlignment", typeof(HorizontalAlignment), typeof(ComBoxCustom1), new PropertyMetadata(HorizontalAlignment.Right));
        /// <summary>
        /// Both icon sources start null. OnApplyTemplate copies the default icon into the open one
        /// only if the open one is still null at that moment.
        /// </summary>
        public static readonly DependencyProperty DefeatImageSourceProperty = DependencyProperty.Register("DefeatImageSource", typeof(ImageSource), typeof(ComBoxCustom1), new PropertyMetadata(null));
        public static readonly DependencyProperty OpenImageSourceProperty = DependencyProperty.Register("OpenImageSource", typeof(ImageSource), typeof(ComBoxCustom1), new PropertyMetadata(null));
 
        static ComBoxCustom1()
        {
            // Without this override the control would keep ComboBox's default style key and be
            // drawn with the plain ComboBox template, so nothing would display the custom
            // properties.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ComBoxCustom1), new FrameworkPropertyMetadata(typeof(ComBoxCustom1)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // This uses the values set before the template is applied. With DefeatImageSource = A
            // and no OpenImageSource, both end up as A; if OpenImageSource = B was set, B is kept.
            // A later change to DefeatImageSource is not copied across.
            if (this.OpenImageSource == null)
            {
                // If DefeatImageSource is also null, this writes null and the open icon stays
                // empty.
                this.OpenImageSource = this.DefeatImageSource; 
            }                 
        }
        //提示
        public string TipString
        {
            // Each wrapper only forwards to GetValue or SetValue, so bindings, styles and XAML
            // that target the dependency property go around these accessors entirely.
            get { return (string)GetValue(TipStringProperty); }
            set { SetValue(TipStringProperty, value); }
        }
        //弹出框宽度
        public double PopupWidth
        {
            get { return (double)GetValue(PopupWidthProperty); }
            set { SetValue(PopupWidthProperty, value); }
        }
        //弹出框最大高度
        public double PopupMaxHeight
        {
            get { return (double)GetValue(PopupMaxHeightProperty); }
            set { SetValue(PopupMaxHeightProperty, value); }
        }
        //弹出框边框颜色
        public Brush PopupBorderBrush
        {
            get { return (Brush)GetValue(PopupBorderBrushProperty); }
            set { SetValue(PopupBorderBrushProperty, value); }
        }
        //弹出框边框厚度
        public Thickness PopupBorderThickness
        {
            get { return (Thickness)GetValue(PopupBorderThicknessProperty); }
            set { SetValue(PopupBorderThicknessProperty, value); }
        }
        //弹出框边角圆角度
        public CornerRadius PopupCornerRadius
        {
            get { return (CornerRadius)GetValue(PopupCornerRadiusProperty); }
            set { SetValue(PopupCornerRadiusProperty, value); }
        }
        //弹出框背景
        public Brush PopupBackground
        {
            get { return (Brush)GetValue(PopupBackgroundProperty); }
            set { SetValue(PopupBackgroundProperty, value); }
        }
        //弹出框内边距
        public Thickness PopupPadding
        {
            get { return (Thickness)GetValue(PopupPaddingProperty); }
            set { SetValue(PopupPaddingProperty, value); }
        }
        //弹出框纵向偏移
        public double PopupVerticalOffset
        {
            get { return (double)GetValue(PopupVerticalOffsetProperty); }
            set { SetValue(PopupVerticalOffsetProperty, value); }
        }
        //弹出框横向偏移量
        public double PopupHorizontalOffset
        {
            get { return (double)GetValue(PopupHorizontalOffsetProperty); }
            set { SetValue(PopupHorizontalOffsetProperty, value); }
        }
        //弹出式布局方式
        public PlacementMode PopupPlacementMode
        {
            get { return (PlacementMode)GetValue(PopupPlacementModeProperty); }
            set { SetValue(PopupPlacementModeProperty, value); }
        }
        //按钮位置
        public HorizontalAlignment IconHorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(IconHorizontalAlignmentProperty); }
            set { SetValue(IconHorizontalAlignmentProperty, value); }
        }        
        //默认下图标 
        public ImageSource DefeatImageSource
        {
            get { return (ImageSource)GetValue(DefeatImageSourceProperty); }
            set { SetValue(DefeatImageSourceProperty, value); }
        }
        //打开时图标
        public ImageSource OpenImageSource
        { 
            get { return (ImageSource)GetValue(OpenImageSourceProperty); }
            set { SetValue(OpenImageSourceProperty, value); }
        }

    }
}
