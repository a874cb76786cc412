/*
 * Edits a rule query. A header holds Edit and Check Syntax buttons that only raise routed events
 * for a host to handle. Below it is a text box bound both ways to Text and a helper, collapsed by
 * default, that builds one condition at a time. When the helper raises NewRuleEntered,
 * Helper_NewRuleEntered appends that condition's RDL to Text on a new line and records the
 * condition. It then rebuilds XmlRepresentation from every condition recorded since the last
 * ResetControl. The helper's target-picker and condition-click routed events are offered as events
 * on this control by attaching the handlers here.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// A rule's query text (its RDL) with the commands to edit it and check its syntax, and an
    /// <see cref="AdvancedRuleHelper"/> that appends a condition to the text once the condition
    /// is found valid (by the RuleConditionClick listener setting IsCurrentConditionValid).
    /// </summary>
    public class RuleQuery : UserControl
    {
        /// <summary>
        /// Defaults to an empty string and binds two-way, so conditions appended by the helper
        /// reach the bound source.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(RuleQuery),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly RoutedEvent RuleQueryEditedEvent = EventManager.RegisterRoutedEvent(
            "RuleQueryEdited", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleQuery));

        public static readonly RoutedEvent CheckSyntaxEvent = EventManager.RegisterRoutedEvent(
            "CheckSyntax", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleQuery));

        private readonly TextBox _queryTextBox = new TextBox();
        private readonly AdvancedRuleHelper _helper = new AdvancedRuleHelper();
        /// <summary>
        /// Holds the conditions appended since the last ResetControl. XmlRepresentation is rebuilt
        /// from all of them each time one is added.
        /// </summary>
        private readonly ObservableCollection<RuleConditionEntity> _addedConditions = new ObservableCollection<RuleConditionEntity>();

        public RuleQuery()
        {
            TextBlock label = new TextBlock();
            label.Text = CRes.Get("View_RuleQuery_Label");
            label.Margin = new Thickness(2);
            Button edit = new Button();
            edit.Content = CRes.Get("Command_EditQuery_Text");
            // The button does no editing itself. The event is raised on this control and bubbles
            // to whoever handles it.
            edit.Click += (sender, e) => RaiseEvent(new RoutedEventArgs(RuleQueryEditedEvent));
            Button check = new Button();
            check.Content = CRes.Get("Command_CheckSyntax_Text");
            check.Click += (sender, e) => RaiseEvent(new RoutedEventArgs(CheckSyntaxEvent));

            DockPanel header = new DockPanel();
            // Both buttons dock right in this order, so check ends up rightmost with edit to its
            // left. The label, added last, takes the remaining width.
            foreach (Button button in new Button[] { check, edit })
            {
                button.Margin = new Thickness(2);
                DockPanel.SetDock(button, Dock.Right);
                header.Children.Add(button);
            }
            header.Children.Add(label);

            _queryTextBox.TextWrapping = TextWrapping.Wrap;
            _queryTextBox.AcceptsReturn = true;
            _queryTextBox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            // Read-only until a host sets TextBoxIsReadOnly to false.
            _queryTextBox.IsReadOnly = true;
            // Binds to this control's own Text, so the box and the property stay in step in both
            // directions.
            _queryTextBox.SetBinding(TextBox.TextProperty, new System.Windows.Data.Binding("Text") { Source = this, Mode = System.Windows.Data.BindingMode.TwoWay });

            _helper.Visibility = Visibility.Collapsed;
            // This subscription is the only path by which a condition built in the helper reaches
            // Text.
            _helper.NewRuleEntered += Helper_NewRuleEntered;

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(header, Dock.Top);
            DockPanel.SetDock(_helper, Dock.Bottom);
            panel.Children.Add(header);
            panel.Children.Add(_helper);
            // The text box is added last, so the DockPanel gives it the space left between the
            // header and the helper.
            panel.Children.Add(_queryTextBox);
            Content = panel;
        }

        #region Properties

        /// <summary>
        /// The query (RDL).
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// These are plain properties that pass through to the inner controls, not dependency
        /// properties, so they cannot be targets of a binding.
        /// </summary>
        public bool TextBoxIsReadOnly
        {
            get { return _queryTextBox.IsReadOnly; }
            set { _queryTextBox.IsReadOnly = value; }
        }

        public Visibility AdvancedRuleHelperVisibility
        {
            get { return _helper.Visibility; }
            set { _helper.Visibility = value; }
        }

        public ObservableCollection<RuleAttributeEntity> Attributes
        {
            get { return _helper.Attributes; }
            set { _helper.Attributes = value; }
        }

        public string InputValue
        {
            get { return _helper.InputValue; }
            set { _helper.InputValue = value; }
        }

        public bool IsCurrentConditionValid
        {
            get { return _helper.IsCurrentConditionValid; }
            set { _helper.IsCurrentConditionValid = value; }
        }

        /// <summary>
        /// The conditions' saved form; the conditions appended here are added to it.
        /// </summary>
        public string XmlRepresentation { get; set; }

        #endregion

        #region Events

        public event RoutedEventHandler RuleQueryEdited
        {
            add { AddHandler(RuleQueryEditedEvent, value); }
            remove { RemoveHandler(RuleQueryEditedEvent, value); }
        }

        public event RoutedEventHandler CheckSyntax
        {
            add { AddHandler(CheckSyntaxEvent, value); }
            remove { RemoveHandler(CheckSyntaxEvent, value); }
        }

        /// <summary>
        /// The helper asks for targets to be picked into its value.
        /// </summary>
        public event RoutedEventHandler InvokeTargetPicker
        {
            add { AddHandler(AdvancedRuleHelper.InvokeTargetPickerEvent, value); }
            remove { RemoveHandler(AdvancedRuleHelper.InvokeTargetPickerEvent, value); }
        }

        /// <summary>
        /// The helper asks for its condition (a <see cref="NewRuleConditionEventArgs"/>) to be checked.
        /// </summary>
        public event RoutedEventHandler RuleConditionClick
        {
            add { AddHandler(AdvancedRuleHelper.RuleConditionAddClickEvent, value); }
            remove { RemoveHandler(AdvancedRuleHelper.RuleConditionAddClickEvent, value); }
        }

        #endregion

        #region Methods

        public void ScrollToEnd()
        {
            _queryTextBox.ScrollToEnd();
        }

        public void ResetControl()
        {
            // Clears the recorded conditions but leaves Text and XmlRepresentation as they are.
            // The next condition added starts a new XML built from that condition alone.
            _addedConditions.Clear();
            _helper.ResetControl(false);
        }

        public void DefaultFocus()
        {
            _helper.DefaultFocus();
        }

        private void Helper_NewRuleEntered(object sender, RoutedEventArgs e)
        {
            NewRuleConditionEventArgs args = e as NewRuleConditionEventArgs;
            // Events that are not NewRuleConditionEventArgs, or that carry no RDL, leave Text
            // untouched.
            if (args == null || string.IsNullOrEmpty(args.RDL))
                return;

            // For example, Text "A" with RDL "B" becomes "A", a newline and "B". An empty Text
            // becomes just "B", with no leading blank line.
            Text = string.IsNullOrEmpty(Text) ? args.RDL : Text + Environment.NewLine + args.RDL;
            // Only an event raised for a condition entity records it and rebuilds the XML. An
            // RDL-only event changes Text alone.
            if (args.RuleCondition != null)
            {
                _addedConditions.Add(args.RuleCondition);
                XmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(_addedConditions, Text);
            }
            ScrollToEnd();
            // Marked handled so the helper's event goes no further once it has been applied here.
            e.Handled = true;
        }

        #endregion
    }
}
