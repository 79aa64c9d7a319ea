/*
 * A TextBox subclass whose bindable properties are a string, two margins, a unit string and a unit
 * font size, each given its default in the static constructor. The default style key is redirected
 * to TextBoxUnit, so the visual layout comes from a style keyed by that type. Apart from the
 * values these properties hold, the shown code adds no behaviour to TextBox.
 */
using System.Windows;
using System.Windows.Controls;

namespace ivf_tl_CustomControls;

public class TextBoxUnit : TextBox
{
    public static readonly DependencyProperty DefeatStringProperty;
    public static readonly DependencyProperty TextMarginProperty;
    public static readonly DependencyProperty DefeatMarginProperty;
    public static readonly DependencyProperty UnitFontSizeProperty;
    public static readonly DependencyProperty UnitStringProperty;


    static TextBoxUnit()
    {
        // Like UnitString, this is left null by default because its metadata is empty.
        DefeatStringProperty = DependencyProperty.Register("DefeatString", typeof(string), typeof(TextBoxUnit),
            new PropertyMetadata());
        TextMarginProperty = DependencyProperty.Register("TextMargin", typeof(Thickness), typeof(TextBoxUnit),
            new PropertyMetadata(new Thickness(20, 3, 20, 0)));
        // The default is offset one unit left of TextMargin (21 against 20), matching
        // TextBoxCustom's defaults.
        DefeatMarginProperty = DependencyProperty.Register("DefeatMargin", typeof(Thickness), typeof(TextBoxUnit),
            new PropertyMetadata(new Thickness(21, 3, 20, 0)));
        // The default must be a double literal, because the property is registered as double; an
        // int 0 here would make registration throw.
        UnitFontSizeProperty = DependencyProperty.Register("UnitFontSize", typeof(double), typeof(TextBoxUnit),
            new PropertyMetadata(0.0));
        UnitStringProperty = DependencyProperty.Register("UnitString", typeof(string), typeof(TextBoxUnit),
            new PropertyMetadata());

        // This must follow the registrations inside the static constructor so the type's metadata
        // is complete before the first instance is styled.
        DefaultStyleKeyProperty.OverrideMetadata(
            typeof(TextBoxUnit), new FrameworkPropertyMetadata(typeof(TextBoxUnit)));
    }


    public string DefeatString
    {
        get => (string)GetValue(DefeatStringProperty);
        set => SetValue(DefeatStringProperty, value);
    }

    public Thickness TextMargin
    {
        get => (Thickness)GetValue(TextMarginProperty);
        set => SetValue(TextMarginProperty, value);
    }

    public Thickness DefeatMargin
    {
        get => (Thickness)GetValue(DefeatMarginProperty);
        set => SetValue(DefeatMarginProperty, value);
    }

    public double UnitFontSize
    {
        get => (double)GetValue(UnitFontSizeProperty);
        set => SetValue(UnitFontSizeProperty, value);
    }

    public string UnitString
    {
        get => (string)GetValue(UnitStringProperty);
        set => SetValue(UnitStringProperty, value);
    }
}
