/*
 * Adds commands, set from outside, to the sorting list view for adding and removing entries.
 * Whenever any of the three command properties changes, one shared handler rebuilds the whole
 * context menu from their current values, always in the order add, add other, remove. Key presses
 * pass through OnKeyDown, which runs the matching command itself through Execute rather than
 * leaving the key to the base list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// A sorting list view whose entries the user can add and remove: its context menu offers the
    /// AddCommand, AddOtherCommand and RemoveCommand that are set (each with the command's text),
    /// and the Insert and Delete keys run AddCommand and RemoveCommand.
    /// </summary>
    public class ModifyableSortListView : SortListView
    {
        /// <summary>
        /// All three command properties share OnCommandChanged, so changing any one of them
        /// rebuilds the menu with all three.
        /// </summary>
        public static readonly DependencyProperty AddCommandProperty =
            DependencyProperty.Register("AddCommand", typeof(ICommand), typeof(ModifyableSortListView),
                new PropertyMetadata(null, OnCommandChanged));

        public static readonly DependencyProperty AddOtherCommandProperty =
            DependencyProperty.Register("AddOtherCommand", typeof(ICommand), typeof(ModifyableSortListView),
                new PropertyMetadata(null, OnCommandChanged));

        public static readonly DependencyProperty RemoveCommandProperty =
            DependencyProperty.Register("RemoveCommand", typeof(ICommand), typeof(ModifyableSortListView),
                new PropertyMetadata(null, OnCommandChanged));

        public ICommand AddCommand
        {
            get { return (ICommand)GetValue(AddCommandProperty); }
            set { SetValue(AddCommandProperty, value); }
        }

        public ICommand AddOtherCommand
        {
            get { return (ICommand)GetValue(AddOtherCommandProperty); }
            set { SetValue(AddOtherCommandProperty, value); }
        }

        public ICommand RemoveCommand
        {
            get { return (ICommand)GetValue(RemoveCommandProperty); }
            set { SetValue(RemoveCommandProperty, value); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only Insert and Delete have a command; AddOtherCommand is reachable from the context
            // menu alone.
            ICommand command = e.Key == Key.Insert ? AddCommand : e.Key == Key.Delete ? RemoveCommand : null;
            if (command != null)
            {
                // Once a command is set, the key is marked handled even when the command cannot
                // execute, so the base list never sees that key.
                Execute(command);
                e.Handled = true;
                return;
            }
            // Keys with no command set, including Insert or Delete while their property is null,
            // keep the base list's behaviour.
            base.OnKeyDown(e);
        }

        private void Execute(ICommand command)
        {
            // A routed command is run with this list as target, so command bindings on the list or
            // its ancestors decide whether it can execute and what it does.
            RoutedCommand routed = command as RoutedCommand;
            if (routed != null)
            {
                if (routed.CanExecute(null, this))
                {
                    routed.Execute(null, this);
                }
            }
            else if (command.CanExecute(null))
            {
                command.Execute(null);
            }
        }

        private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ModifyableSortListView list = (ModifyableSortListView)d;
            // The menu is built anew each time and replaces the old one, so items for commands
            // that were set to null disappear.
            ContextMenu menu = new ContextMenu();
            foreach (ICommand command in new ICommand[] { list.AddCommand, list.AddOtherCommand, list.RemoveCommand })
            {
                if (command != null)
                {
                    // Only a RoutedUICommand has text to put in the header; any other command gets
                    // a null header.
                    RoutedUICommand uiCommand = command as RoutedUICommand;
                    menu.Items.Add(new MenuItem
                    {
                        Command = command,
                        CommandTarget = list,
                        Header = uiCommand != null ? uiCommand.Text : null
                    });
                }
            }
            // With no command set, the list gets no context menu rather than an empty one.
            list.ContextMenu = menu.Items.Count > 0 ? menu : null;
        }
    }
}
