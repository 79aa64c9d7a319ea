/*
 * Slider that adds a StringInfo text dependency property, defaulting to "00H:00M". It also
 * overrides the default style key with its own type, so WPF looks up a theme style keyed to
 * SliderText instead of using Slider's style.
 */
using System.Windows;
using System.Windows.Controls;

namespace ivf_tl_CustomControls
{
    public class SliderText: Slider
    {
        public static readonly DependencyProperty StringInfoProperty;

        static SliderText()
        {
            StringInfoProperty = DependencyProperty.Register("StringInfo", typeof(string), typeof(SliderText),
                new PropertyMetadata("00H:00M",null));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SliderText),
                new FrameworkPropertyMetadata(typeof(SliderText)));
        }

        public string StringInfo
        {
            get => (string)GetValue(StringInfoProperty);
            set => SetValue(StringInfoProperty, value);
        }
    }
}
