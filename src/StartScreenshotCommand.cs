/*
 * Command that can always run. Each Execute creates a new Screenshot and captures the screen. The
 * image reaches listeners only through the static Screenshot.Snapped event.
 */
using System.Windows.Input;
using System;

namespace ivf_tl_CustomControls
{
    public class StartScreenshotCommand : ICommand
    {
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            var screenshot = new Screenshot();
            screenshot.Start();
        }

        public event EventHandler CanExecuteChanged;
    }
}
