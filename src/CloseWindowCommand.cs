/*
 * An ICommand that closes the window containing the element passed as its command parameter.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace ivf_tl_CustomControls
{
    public class CloseWindowCommand : ICommand
    {
        public bool CanExecute(object parameter)
        {
            // Always true, so the command is never disabled.
            return true;
        }

        public void Execute(object parameter)
        {
            // A null parameter, or one that is not a DependencyObject, does nothing.
            DependencyObject dependencyObject = parameter as DependencyObject;
            if (dependencyObject != null)
            {
                // Returns null when the element is not hosted in a Window.
                Window window = Window.GetWindow(dependencyObject);
                if (window != null)
                {
                    window.Close();
                }
            }
        }

        public event EventHandler CanExecuteChanged;
    }
}
