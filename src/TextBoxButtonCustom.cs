/*
 * TextBox whose template holds an image that works as a button. When the template is applied, a
 * mouse-up on the part named "image" raises TestEvent with the box's text trimmed. DefeatString
 * and TextMargin are dependency properties for the template to use. They default to null and to a
 * margin of 20 on the left and right.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ivf_tl_CustomControls
{
    public class TextBoxButtonCustom:TextBox
    {
        public static readonly DependencyProperty DefeatStringProperty;
        public static readonly DependencyProperty TextMarginProperty;

        /// <summary>
        /// The template part is looked up after base.OnApplyTemplate, when the template's element
        /// tree has been built.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The template should contain an Image named "image"; without it the cast gives null
            // and no handler is attached.
            var image = this.Template.FindName("image",this) as Image;
            if (image == null) return;
            image.MouseUp += (s, e) =>
            {
                TestEvent?.Invoke(this, this.Text.Trim());
            };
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

        static TextBoxButtonCustom()
        {
            DefeatStringProperty = DependencyProperty.Register("DefeatString", typeof(string),
                typeof(TextBoxButtonCustom),
                new PropertyMetadata(null));

            TextMarginProperty = DependencyProperty.Register("TextMargin", typeof(Thickness),
                typeof(TextBoxButtonCustom),
                new PropertyMetadata(new Thickness(20, 0, 20, 0)));

            // Makes the control use a style keyed to TextBoxButtonCustom instead of TextBox's
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBoxButtonCustom),
                new FrameworkPropertyMetadata(typeof(TextBoxButtonCustom)));
        }

        /// <summary>
        /// Handlers receive the control and its trimmed text. Because of the null-conditional call,
        /// raising the event with no subscribers does nothing.
        /// </summary>
        public event Action<TextBoxButtonCustom, string> TestEvent;
        private void ImageMouseUp(object s, MouseButtonEventArgs e)
           {
               TestEvent?.Invoke(this, this.Text.Trim());
           }

       
    }
}
