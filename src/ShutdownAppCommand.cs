/*
 * Command that can always run, and ends the current WPF application through
 * Application.Current.Shutdown; it never raises CanExecuteChanged.
 */
using System;
using System.Windows.Input;

namespace ivf_tl_CustomControls
{
    public class ShutdownAppCommand : ICommand
    {
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            System.Windows.Application.Current.Shutdown();
        }

        public event EventHandler CanExecuteChanged;
    }
}
