/*
 * A Border with a two-valued State that selects between two sets of background brushes and effect
 * opacities, each with a mouse-over variant. The class only stores these values; choosing which
 * brush shows is left to the style keyed to this type. OnApplyTemplate fills any of the four
 * background brushes left unset with the border's own Background, so a style reading them finds a
 * brush rather than null. AlarmState is stored as a plain int with no coercion or callback.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class BorderCustom : Border
    {
        static BorderCustom()
        {
            // Makes WPF look up the default style keyed by BorderCustom instead of the one for
            // Border, so the visuals come from that style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BorderCustom), new FrameworkPropertyMetadata(typeof(BorderCustom)));
        }

        /// <summary>
        /// State defaults to 0 and passes through the coerce callback on every set, so only 0 or 1
        /// is ever stored.
        /// </summary>
        public static readonly DependencyProperty StateProperty =
            DependencyProperty.Register("State", typeof(int), typeof(BorderCustom),
                new PropertyMetadata(0, null, new CoerceValueCallback(StateCoerceValueCallback)));

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Each fallback copies Background as it is when the template is applied and stores it
            // as a local value. A brush set explicitly is never overwritten, and a Background
            // changed later does not reach these copies.
            if (State0Background == null)
            {
                State0Background = Background;
            }
            if (State0MouseOverBackground == null)
            {
                State0MouseOverBackground = Background;
            }

            if (State1Background == null)
            {
                State1Background = Background;
            }
            if (State1MouseOverBackground == null)
            {
                State1MouseOverBackground = Background;
            }
        }

        public int State { get => (int)GetValue(StateProperty); set => SetValue(StateProperty, value); }

        /// <summary>
        /// Maps any int other than 1 to 0. For example, 1 stays 1, while 2, -1 and 5 all become 0.
        /// A non-int base value is returned unchanged.
        /// </summary>
        static object StateCoerceValueCallback(DependencyObject d, object baseValue)
        {
            if (baseValue is int)
            {
                int value = (int)baseValue;

                if (value == 1)
                    return 1;

                return 0;
            }

            return baseValue;
        }

        /// <summary>
        /// Unlike State, AlarmState is registered without a coerce callback, so any int is kept as
        /// given.
        /// </summary>
        public static readonly DependencyProperty AlarmStateProperty =
            DependencyProperty.Register("AlarmState", typeof(int), typeof(BorderCustom), new PropertyMetadata(0, null));

        public int AlarmState { get => (int)GetValue(AlarmStateProperty); set => SetValue(AlarmStateProperty, value); }

        public static readonly DependencyProperty State0BackgroundProperty =
            DependencyProperty.Register("State0Background", typeof(Brush), typeof(BorderCustom));

        public Brush State0Background { get => (Brush)GetValue(State0BackgroundProperty); set => SetValue(State0BackgroundProperty, value); }

        public static readonly DependencyProperty State0MouseOverBackgroundProperty =
            DependencyProperty.Register("State0MouseOverBackground", typeof(Brush), typeof(BorderCustom));

        public Brush State0MouseOverBackground { get => (Brush)GetValue(State0MouseOverBackgroundProperty); set => SetValue(State0MouseOverBackgroundProperty, value); }

        public static readonly DependencyProperty State1BackgroundProperty =
            DependencyProperty.Register("State1Background", typeof(Brush), typeof(BorderCustom));

        public Brush State1Background { get => (Brush)GetValue(State1BackgroundProperty); set => SetValue(State1BackgroundProperty, value); }

        public static readonly DependencyProperty State1MouseOverBackgroundProperty =
            DependencyProperty.Register("State1MouseOverBackground", typeof(Brush), typeof(BorderCustom));

        public Brush State1MouseOverBackground { get => (Brush)GetValue(State1MouseOverBackgroundProperty); set => SetValue(State1MouseOverBackgroundProperty, value); }

        /// <summary>
        /// Both effect opacities default to 0.0 and have no range check, so values outside 0 to 1
        /// are stored as given.
        /// </summary>
        public static readonly DependencyProperty State0EffectOpacityProperty =
            DependencyProperty.Register("State0EffectOpacity", typeof(double), typeof(BorderCustom), new PropertyMetadata(0.0));

        public double State0EffectOpacity { get => (double)GetValue(State0EffectOpacityProperty); set => SetValue(State0EffectOpacityProperty, value); }


        public static readonly DependencyProperty State1EffectOpacityProperty =
            DependencyProperty.Register("State1EffectOpacity", typeof(double), typeof(BorderCustom), new PropertyMetadata(0.0));

        public double State1EffectOpacity { get => (double)GetValue(State1EffectOpacityProperty); set => SetValue(State1EffectOpacityProperty, value); }
    }
}
