/*
 * A TextBox subclass that adds bindable properties: a string, two margins and a corner radius. The
 * static constructor registers them with their defaults. It also points the default style key at
 * this type, so WPF looks for a style keyed by TextBoxCustom to supply the template. Once that
 * template is applied, any Button click routed up from inside the control clears the text.
 */
using System.Windows;
using System.Windows.Controls;

namespace ivf_tl_CustomControls;

public class TextBoxCustom : TextBox
{
    public static readonly DependencyProperty DefeatStringProperty;
    public static readonly DependencyProperty TextMarginProperty;
    public static readonly DependencyProperty DefeatMarginProperty;
    public static readonly DependencyProperty BorderCornerRadiusProperty;


    /// <summary>
    /// Registration runs once, before any instance exists. If no style keyed by TextBoxCustom is
    /// found, the control is left without its own template.
    /// </summary>
    static TextBoxCustom()
    {
        // An empty PropertyMetadata leaves the default value null, so DefeatString reads null
        // until it is set.
        DefeatStringProperty = DependencyProperty.Register("DefeatString", typeof(string), typeof(TextBoxCustom)
            , new PropertyMetadata());
        TextMarginProperty = DependencyProperty.Register("TextMargin", typeof(Thickness), typeof(TextBoxCustom),
            new PropertyMetadata(new Thickness(20, 3, 20, 0)));
        // The default is one unit further left than TextMargin's (21 against 20), with the other
        // three sides the same.
        DefeatMarginProperty = DependencyProperty.Register("DefeatMargin", typeof(Thickness), typeof(TextBoxCustom),
            new PropertyMetadata(new Thickness(21, 3, 20, 0)));
        // A uniform radius of 6 is applied to all four corners unless overridden.
        BorderCornerRadiusProperty = DependencyProperty.Register("BorderCornerRadius", typeof(CornerRadius),
            typeof(TextBoxCustom), new PropertyMetadata(new CornerRadius(6)));
        DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBoxCustom),
            new FrameworkPropertyMetadata(typeof(TextBoxCustom)));
    }

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // The handler sits on the control itself and receives Click events bubbling from any
        // Button inside it, but only clicks that are not already marked handled.
        AddHandler(Button.ClickEvent, new RoutedEventHandler(ButtonBase_Click));
    }

    private void ButtonBase_Click(object sender, RoutedEventArgs e)
    {
        // Assigning Text raises TextChanged and updates any binding on Text, the same as a user
        // edit would.
        Text = "";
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

    public CornerRadius BorderCornerRadius
    {
        get => (CornerRadius)GetValue(BorderCornerRadiusProperty);
        set => SetValue(BorderCornerRadiusProperty, value);
    }
}
