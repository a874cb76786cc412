using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// Extender of TabItem
    /// </summary>
    public class AccCommandTabItem : TabItem
    {
        /// <summary>
        /// Keeps its last non-empty value, because the setter ignores null and empty strings.
        /// </summary>
        private string _useCaseID;
        /// <summary>
        /// DepedencyProperty for the execute of the command
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(AccCommandTabItem), new UIPropertyMetadata(null));

        /// <summary>
        /// DepedencyProperty for the command paramenter
        /// </summary>
        public static readonly DependencyProperty CommandParamaterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(AccCommandTabItem), new UIPropertyMetadata(null));

        /// <summary>
        /// DependencyProperty for the flag CommandEnabled
        /// </summary>
        public static readonly DependencyProperty CommandEnabledProperty =
            DependencyProperty.Register("CommandEnabled", typeof(bool), typeof(AccCommandTabItem), new UIPropertyMetadata(true));

        /// <summary>
        /// Associates the TabWorkspace Nested to the Command Tab
        /// This is achived so when an action is triggered in the Command Tab it will propagate to the nested TabItem
        /// </summary>
        public static readonly DependencyProperty NestedWorkspaceProperty =
            DependencyProperty.Register("NestedWorkspace", typeof(TabWorkspace), typeof(AccCommandTabItem), new UIPropertyMetadata(null));

        /// <summary>
        /// Gets/Sets the Command
        /// </summary>
        public ICommand Command
        {
            get
            {
                return (ICommand)GetValue(CommandProperty);
            }
            set
            {
                SetValue(CommandProperty, value);
            }
        }

        /// <summary>
        /// Gets/Sets the paramAter of the command
        /// </summary>
        public object CommandParameter
        {
            get
            {
                return GetValue(CommandParamaterProperty);
            }
            set
            {
                SetValue(CommandParamaterProperty, value);
            }
        }

        /// <summary>
        /// Gets/Sets a flag to enable or disable the Command execute
        /// </summary>
        public bool CommandEnabled
        {
            get
            {
                return (bool)GetValue(CommandEnabledProperty);
            }
            set
            {
                SetValue(CommandEnabledProperty, value);
            }
        }

        /// <summary>
        /// Gets/Sets the Nested Workspace attached to this Command tab
        /// This is achived so when an action is triggered in the Command Tab it will propagate to the nested TabItem
        /// </summary>
        public TabWorkspace NestedWorkspace
        {
            get
            {
                return (TabWorkspace)GetValue(NestedWorkspaceProperty);
            }
            set
            {
                SetValue(NestedWorkspaceProperty, value);
            }
        }

        /// <summary>
        /// UseCase Id
        /// </summary>
        public string UseCaseID
        {
            get { return _useCaseID; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _useCaseID = value;
                }
            }
        }

        /// <summary>
        /// This method is invoked when the TabItem is selected
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelected(RoutedEventArgs e)
        {
            try
            {
                // Invoke the base Method to get the framework infrastructure behavior
                base.OnSelected(e);

                // e.Source can be a different tab than this one when a Selected event bubbles up
                // from a nested tab, so the nested workspace is read from the source tab.
                AccCommandTabItem CurrTabItem = e.Source as AccCommandTabItem;

                // Added for Command Tab Feature
                if (CurrTabItem != null && CurrTabItem.NestedWorkspace != null && CurrTabItem.NestedWorkspace.SelectedItem != null)
                {
                    AccCommandTabItem CmdTabItem = CurrTabItem.NestedWorkspace.SelectedItem as AccCommandTabItem;
                    // The nested command runs only when both the nested tab and this tab allow it.
                    if (CmdTabItem != null && CmdTabItem.Command != null && CmdTabItem.CommandEnabled == true && this.CommandEnabled == true)
                    {
                        // The nested command runs before this tab's own command, because the
                        // finally block comes after the try.
                        CmdTabItem.Command.Execute(CmdTabItem.CommandParameter);
                    }
                }
            }
            finally
            { 
                // Execute the command with the passed parameter
                if (Command != null && CommandEnabled)
                {
                    // This sits in finally so this tab's command still runs when the base call or
                    // the nested command throws; if it throws as well, that exception replaces the
                    // earlier one.
                    Command.Execute(CommandParameter);
                }
            }
        }
    }
}
