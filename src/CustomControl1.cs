/*
 * A WPF control with no members of its own, whose look comes from a theme style keyed to its own
 * type.
 */
using System.Windows;
using System.Windows.Controls;



namespace ivf_tl_CustomControls
{
    public class CustomControl1 : Control
    {
        static CustomControl1()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomControl1), new FrameworkPropertyMetadata(typeof(CustomControl1)));
        }
    }
}
