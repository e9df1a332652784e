/*
 * Reports whether a command source's command could run now, passing its parameter and, for routed
 * commands, a target element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace WpfCommands
{
    public static class AvalonCommandsHelper
    {
        public static bool CanExecuteCommandSource(ICommandSource commandSource)
        {
            ICommand command = commandSource.Command;
            if (command != null)
            {
                object parameter = commandSource.CommandParameter;
                IInputElement target = commandSource.CommandTarget;
                RoutedCommand routed = command as RoutedCommand;
                if (routed != null)
                {
                    // With no explicit target, the source itself is used when it is an input
                    // element, such as a button.
                    if (target == null)
                        target = commandSource as IInputElement;
                    return routed.CanExecute(parameter, target);
                }
                else
                    return command.CanExecute(parameter);
            }
            // A source with no command counts as disabled.
            return false;
        }
    }
}
