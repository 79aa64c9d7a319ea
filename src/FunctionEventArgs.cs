/*
 * Routed event arguments that carry one typed value in Info alongside the usual event data.
 */
using System.Windows;

namespace ivf_tl_CustomControls
{
    public class FunctionEventArgs<T> : RoutedEventArgs
    {
        /// <summary>
        /// RoutedEvent stays unset here, so it must be assigned before the args are raised.
        /// </summary>
        public FunctionEventArgs(T info)
        {
            Info = info;
        }
        /// <summary>
        /// Info keeps its type's default value with this constructor.
        /// </summary>
        public FunctionEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }
        public T Info { get; set; }
    }
}
