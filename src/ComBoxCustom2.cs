/*
 * A ComboBox subclass with the same styling properties, defaults and icon fallback as
 * ComBoxCustom1, plus a clear action wired to a button found in its template. The dependency
 * properties only carry values for a default style keyed to this type. When the template is
 * applied, the open-state icon is filled from the default icon if it is unset, and then a Button
 * named "button" is looked up. That button's Click handler clears the selection and opens the
 * drop-down, so a new item can be picked at once. If the template has no such button, the control
 * still works but has no clear action.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ivf_tl_CustomControls
{
    public class ComBoxCustom2 : ComboBox
    {
        /// <summary>
        /// These identifiers are registered for ComBoxCustom2 itself, so they are distinct from the
        /// same-named properties of ComBoxCustom1. A setter written for one class's property does
        /// not apply to the other.
        /// </summary>
        public static readonly DependencyProperty TipStringProperty = DependencyProperty.Register("TipString", typeof(string), typeof(ComBoxCustom2), new PropertyMetadata(null));
        /// <summary>
        /// The defaults of 300 for width and 163 for maximum height are doubles in
        /// device-independent units; an int literal here would fail the type check at registration.
        /// </summary>
        public static readonly DependencyProperty PopupWidthProperty = DependencyProperty.Register("PopupWidth", typeof(double), typeof(ComBoxCustom2), new PropertyMetadata(300.0));
        public static readonly DependencyProperty PopupMaxHeightProperty = DependencyProperty.Register("PopupMaxHeight", typeof(double), typeof(ComBoxCustom2), new PropertyMetadata(163.0));
        /// <summary>
        /// One brush instance, parsed once from the hex string, is the default for every instance
        /// that does not set its own.
        /// </summary>
        public static readonly DependencyProperty PopupBorderBrushProperty = DependencyProperty.Register("PopupBorderBrush", typeof(Brush), typeof(ComBoxCustom2), new PropertyMetadata(new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4D75AC"))));
        public static readonly DependencyProperty PopupBorderThicknessProperty = DependencyProperty.Register("PopupBorderThickness", typeof(Thickness), typeof(ComBoxCustom2), new PropertyMetadata(new Thickness(1.0)));
        public static readonly DependencyProperty PopupCornerRadiusProperty = DependencyProperty.Register("PopupCornerRadius", typeof(CornerRadius), typeof(ComBoxCustom2), new PropertyMetadata(new CornerRadius(6.0)));
        public static readonly DependencyProperty PopupBackgroundProperty = DependencyProperty.Register("PopupBackground", typeof(Brush), typeof(ComBoxCustom2), new PropertyMetadata(new SolidColorBrush((Color)ColorConverter.ConvertFromString("#F6F6F6"))));
        public static readonly DependencyProperty PopupPaddingProperty = DependencyProperty.Register("PopupPadding", typeof(Thickness), typeof(ComBoxCustom2), new PropertyMetadata(new Thickness(20, 0, 0, 0)));
        public static readonly DependencyProperty PopupVerticalOffsetProperty = DependencyProperty.Register("PopupVerticalOffset", typeof(double), typeof(ComBoxCustom2), new PropertyMetadata(0.0));
        public static readonly DependencyProperty PopupHorizontalOffsetProperty = DependencyProperty.Register("PopupHorizontalOffset", typeof(double), typeof(ComBoxCustom2), new PropertyMetadata(0.0));
        public static readonly DependencyProperty PopupPlacementModeProperty = DependencyProperty.Register("PopupPlacementMode", typeof(PlacementMode), typeof(ComBoxCustom2), new PropertyMetadata(PlacementMode.Bottom));
        public static readonly DependencyProperty IconHorizontalAlignmentProperty = DependencyProperty.Register("IconHorizontalAlignment", typeof(HorizontalAlignment), typeof(ComBoxCustom2), new PropertyMetadata(HorizontalAlignment.Right));
        public static readonly DependencyProperty DefeatImageSourceProperty = DependencyProperty.Register("DefeatImageSource", typeof(ImageSource), typeof(ComBoxCustom2), new PropertyMetadata(null));
        public static readonly DependencyProperty OpenImageSourceProperty = DependencyProperty.Register("OpenImageSource", typeof(ImageSource), typeof(ComBoxCustom2), new PropertyMetadata(null));
        static ComBoxCustom2()
        {

            // This makes WPF look up a style keyed to ComBoxCustom2 rather than ComboBox's own.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ComBoxCustom2), new FrameworkPropertyMetadata(typeof(ComBoxCustom2)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (this.OpenImageSource == null)
            {
                // This runs before the button lookup, so the icon fallback still applies when the
                // template has no button and the method returns early.
                this.OpenImageSource = this.DefeatImageSource;

            }
            // The lookup is by the name "button" inside the applied template. The cast with as
            // yields null when the element is missing or is not a Button, and then no handler is
            // attached.
            Button clearButton = this.Template.FindName("button", this) as Button;
            if (clearButton == null) return;
            // The lambda captures this control, so a click acts on the control that owns the
            // template the button came from.
            clearButton.Click += (s, e) =>
            {
                // Clearing SelectedItem leaves the ComboBox with no selection, which also sets
                // SelectedIndex to -1.
                this.SelectedItem = null;               
                // The drop-down is opened only when it is closed. If it is already open, the click
                // only clears the selection and the list stays visible for a new pick.
                if (!IsDropDownOpen)
                {
                    IsDropDownOpen = true;
                }  
            };
            

                   
        }
        //提示
        public string TipString
        {
            // Each wrapper only forwards to GetValue or SetValue; bindings and styles write the
            // dependency property directly and never call these setters.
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
            // OnApplyTemplate may write this property itself, so after the template is applied it
            // can return the default icon even though no caller set it.
            get { return (ImageSource)GetValue(OpenImageSourceProperty); }
            set { SetValue(OpenImageSourceProperty, value); }
        }
    }
}
