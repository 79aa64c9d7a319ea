using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace ivf_tl_CustomControls
{
    public class Screenshot
    {
        /// <summary>
        /// Static, so handlers receive snaps from every instance, with that instance as sender.
        /// </summary>
        public static event System.EventHandler<FunctionEventArgs<ImageSource>> Snapped;

        public void Start()
        {
        }

        internal void OnSnapped(ImageSource source)
        {
            // Does nothing when no handler is attached.
            Snapped?.Invoke(this, new FunctionEventArgs<ImageSource>(source));
        }
    }
}
