/*
 * A ComboBox subclass that holds five item collections and five matching selected-item slots named
 * year, month, day, hour and minute. It also carries the hint text, the layout values for the item
 * popups and the two drop-down icons. Everything is stored in dependency properties so that a
 * default style keyed to this type can bind its parts to them. The class itself does no work:
 * nothing relates the five selections to one another or to the ComboBox's SelectedItem. It does
 * not override OnApplyTemplate, so it has no icon fallback.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace ivf_tl_CustomControls
{
    public class ComBoxCustomTime : ComboBox
    {
        public static readonly DependencyProperty TipStringProperty = DependencyProperty.Register("TipString", typeof(string), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        /// <summary>
        /// The sources are typed IEnumerable with a null default, so any sequence can be bound.
        /// Nothing in this class fills, sorts or checks them.
        /// </summary>
        public static readonly DependencyProperty YearItemSourceProperty = DependencyProperty.Register("YearItemSource", typeof(IEnumerable), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        public static readonly DependencyProperty MonthItemSourceProperty = DependencyProperty.Register("MonthItemSource", typeof(IEnumerable), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        public static readonly DependencyProperty DayItemSourceProperty = DependencyProperty.Register("DayItemSource", typeof(IEnumerable), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        public static readonly DependencyProperty HourItemSourceProperty = DependencyProperty.Register("HourItemSource", typeof(IEnumerable), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        public static readonly DependencyProperty MinItemSourceProperty = DependencyProperty.Register("MinItemSource", typeof(IEnumerable), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        /// <summary>
        /// The selections are typed object, so any item type fits, and nothing checks that a
        /// selection belongs to its matching source. All five start null.
        /// </summary>
        public static readonly DependencyProperty SelectYearItemProperty = DependencyProperty.Register("SelectYearItem", typeof(object), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        public static readonly DependencyProperty SelectMonthItemProperty = DependencyProperty.Register("SelectMonthItem", typeof(object), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        public static readonly DependencyProperty SelectDayItemProperty = DependencyProperty.Register("SelectDayItem", typeof(object), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        public static readonly DependencyProperty SelectHourItemProperty = DependencyProperty.Register("SelectHourItem", typeof(object), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        /// <summary>
        /// Only the minute selection registers a change callback. WPF calls it after
        /// SelectMinItem's effective value changes; the other four selections have no callback.
        /// </summary>
        public static readonly DependencyProperty SelectMinItemProperty = DependencyProperty.Register("SelectMinItem", typeof(object), typeof(ComBoxCustomTime), new PropertyMetadata(null, SelectMinItemPropertyChangedCallback));
        public static readonly DependencyProperty ItemPlacementModeProperty = DependencyProperty.Register("ItemPlacementMode", typeof(PlacementMode), typeof(ComBoxCustomTime), new PropertyMetadata(PlacementMode.Bottom));
        /// <summary>
        /// ItemPlacementMode, ItemMaxHeight and ItemVerticalOffset take the place of the Popup*
        /// properties of the other combo boxes. Their defaults are Bottom, 142.0 and 5.0, the
        /// numbers given as double literals to pass the registration type check.
        /// </summary>
        public static readonly DependencyProperty ItemMaxHeightProperty = DependencyProperty.Register("ItemMaxHeight", typeof(double), typeof(ComBoxCustomTime), new PropertyMetadata(142.0));
        public static readonly DependencyProperty ItemVerticalOffsetProperty = DependencyProperty.Register("ItemVerticalOffset", typeof(double), typeof(ComBoxCustomTime), new PropertyMetadata(5.0));
        public static readonly DependencyProperty DefeatImageSourceProperty = DependencyProperty.Register("DefeatImageSource", typeof(ImageSource), typeof(ComBoxCustomTime), new PropertyMetadata(null));
        public static readonly DependencyProperty OpenImageSourceProperty = DependencyProperty.Register("OpenImageSource", typeof(ImageSource), typeof(ComBoxCustomTime), new PropertyMetadata(null));

        static ComBoxCustomTime()
        {
            // Without this the control would be drawn with ComboBox's default style and ignore
            // every property declared here.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ComBoxCustomTime), new FrameworkPropertyMetadata(typeof(ComBoxCustomTime)));
        }

        //提示
        public string TipString
        {
            // These wrappers only forward to GetValue or SetValue, so bindings and styles write
            // the dependency properties without going through them.
            get { return (string)GetValue(TipStringProperty); }
            set { SetValue(TipStringProperty, value); }
        }
        //年
        public IEnumerable YearItemSource
        {
            get { return (IEnumerable)GetValue(YearItemSourceProperty); }
            set { SetValue(YearItemSourceProperty, value); }
        }
        //月
        public IEnumerable MonthItemSource
        {
            get { return (IEnumerable)GetValue(MonthItemSourceProperty); }
            set { SetValue(MonthItemSourceProperty, value); }
        }
        //日
        public IEnumerable DayItemSource
        {
            get { return (IEnumerable)GetValue(DayItemSourceProperty); }
            set { SetValue(DayItemSourceProperty, value); }
        }
        //时
        public IEnumerable HourItemSource
        {
            get { return (IEnumerable)GetValue(HourItemSourceProperty); }
            set { SetValue(HourItemSourceProperty, value); }
        }
        //分
        public IEnumerable MinItemSource
        {
            get { return (IEnumerable)GetValue(MinItemSourceProperty); }
            set { SetValue(MinItemSourceProperty, value); }
        }
        //选年
        public object SelectYearItem
        {
            get { return GetValue(SelectYearItemProperty); }
            set { SetValue(SelectYearItemProperty, value); }
        }
        //选分改变
        private static void SelectMinItemPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only checks the type; the new minute value is not used here.
            if (!(d is ComBoxCustomTime)) return;
        }
        //选月
        public object SelectMonthItem
        {
            get { return GetValue(SelectMonthItemProperty); }
            set { SetValue(SelectMonthItemProperty, value); }
        }
        //选日
        public object SelectDayItem
        {
            get { return GetValue(SelectDayItemProperty); }
            set { SetValue(SelectDayItemProperty, value); }
        }
        //选时
        public object SelectHourItem
        {
            get { return GetValue(SelectHourItemProperty); }
            set { SetValue(SelectHourItemProperty, value); }
        }
        //选分
        public object SelectMinItem
        {
            // Writing through this setter goes to SetValue, so a change made here also triggers
            // the minute callback registered above.
            get { return GetValue(SelectMinItemProperty); }
            set { SetValue(SelectMinItemProperty, value); }
        }
        //选项弹出布局
        public PlacementMode ItemPlacementMode
        {
            get { return (PlacementMode)GetValue(ItemPlacementModeProperty); }
            set { SetValue(ItemPlacementModeProperty, value); }
        }
        //选项最大高度
        public double ItemMaxHeight
        {
            get { return (double)GetValue(ItemMaxHeightProperty); }
            set { SetValue(ItemMaxHeightProperty, value); }
        }
        //选项纵向偏移
        public double ItemVerticalOffset
        {
            get { return (double)GetValue(ItemVerticalOffsetProperty); }
            set { SetValue(ItemVerticalOffsetProperty, value); }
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
            // Because OpenImageSource is never filled from DefeatImageSource in this class, a
            // template that reads it gets null unless a caller set it.
            get { return (ImageSource)GetValue(OpenImageSourceProperty); }
            set { SetValue(OpenImageSourceProperty, value); }
        }
    }
}
