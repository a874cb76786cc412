namespace Accelerator.Client.Common.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// Provides a customized version of the expander control used in the filtering panel of the accelerator application.
    /// </summary>
    public class FilterExpander : Expander
    {
        /// <summary>
        /// Command to execute when filter action button is selected.
        /// </summary>
        public static readonly DependencyProperty FilterActionCommandProperty =
            DependencyProperty.Register("FilterActionCommand", typeof(RoutedCommand), typeof(FilterExpander));

        /// <summary>
        /// Text search criteria.
        /// </summary>
        public static readonly DependencyProperty FilterTextProperty =
            DependencyProperty.Register("FilterText", typeof(string), typeof(FilterExpander));

        /// <summary>
        /// Determines if the text box containing the text filter is visible.
        /// </summary>
        public static readonly DependencyProperty FilterTextVisibleProperty =
            DependencyProperty.Register("FilterTextVisible", typeof(Visibility), typeof(FilterExpander));

        /// <summary>
        /// Determines if the filter content is hidden.
        /// </summary>
        public static readonly DependencyProperty IsFilterContentHiddenProperty =
            DependencyProperty.Register("IsFilterContentHidden", typeof(bool), typeof(FilterExpander));

        /// <summary>
        /// Determines if object filter is active.
        /// </summary>
        public static readonly DependencyProperty FilterActivatedProperty =
            DependencyProperty.Register("FilterActivated", typeof(bool), typeof(FilterExpander), new PropertyMetadata(OnFilterActivatedChanged));

        /// <summary>
        /// Determines if object filter has been applied.
        /// </summary>
        public static readonly DependencyProperty FilterAppliedProperty =
            DependencyProperty.Register("FilterApplied", typeof(bool), typeof(FilterExpander));

        /// <summary>
        /// Prompt text of the filter.
        /// </summary>
        public static readonly DependencyProperty PromptTextProperty =
            DependencyProperty.Register("PromptText", typeof(string), typeof(FilterExpander));

        /// <summary>
        /// Gets or sets the filter action command.
        /// </summary>
        /// <value>
        /// The filter action command.
        /// </value>
        public RoutedCommand FilterActionCommand
        {
            get { return (RoutedCommand)GetValue(FilterActionCommandProperty); }
            set { SetValue(FilterActionCommandProperty, value); }
        }

        /// <summary>
        /// Gets or sets the filter text.
        /// </summary>
        /// <value>The filter text.</value>
        public string FilterText
        {
            get { return (string)GetValue(FilterTextProperty); }
            set { SetValue(FilterTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the filter text visible.
        /// </summary>
        /// <value>The filter text visible.</value>
        public Visibility FilterTextVisible
        {
            get { return (Visibility)GetValue(FilterTextVisibleProperty); }
            set { SetValue(FilterTextVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the filter activated.
        /// </summary>
        /// <value>The filter activated.</value>
        public bool FilterActivated
        {
            get { return (bool)GetValue(FilterActivatedProperty); }
            set { SetValue(FilterActivatedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the is filter content hidden.
        /// </summary>
        /// <value>The is filter content hidden.</value>
        public bool IsFilterContentHidden
        {
            get { return (bool)GetValue(IsFilterContentHiddenProperty); }
            set { SetValue(IsFilterContentHiddenProperty, value); }
        }

        /// <summary>
        /// Gets or sets the filter applied.
        /// </summary>
        /// <value>The filter applied.</value>
        public bool FilterApplied
        {
            get { return (bool)GetValue(FilterAppliedProperty); }
            set { SetValue(FilterAppliedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the prompt text.
        /// </summary>
        /// <value>
        /// The prompt text.
        /// </value>
        public string PromptText
        {
            get { return (string)GetValue(PromptTextProperty); }
            set { SetValue(PromptTextProperty, value); }
        }

        /// <summary>
        /// Initializes the <see cref="FilterExpander"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Explicit stategy for static constructor.")]
        static FilterExpander()
        {
            // Point the default style key at this type so that a theme style keyed on
            // FilterExpander is used instead of the plain Expander style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(FilterExpander), new FrameworkPropertyMetadata(typeof(FilterExpander)));
        }

        /// <summary>
        /// Raises the <see cref="FrameworkElement.Initialized"/> event.
        /// </summary>
        /// <param name="e">Arguments associated with the <see cref="FrameworkElement.Initialized"/> event. </param>
        protected override void OnInitialized(EventArgs e)
        {
            // A resource named "FilterExpanderStyle" found up the tree or in the application
            // replaces the default theme style. When none is found, the style keyed in the static
            // constructor stays in effect.
            Style style = (Style)TryFindResource("FilterExpanderStyle");

            if (style != null)
            {
                Style = style;
            }

            // The style is assigned before the base call, so it is already in place when the
            // Initialized event is raised.
            base.OnInitialized(e);
        }

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            
            // The Enter handler is attached to whatever text box the current template provides. A
            // template without a "_filterTextBox" part simply has no Enter behaviour.
            AccTextBox filterTextBox = Template.FindName("_filterTextBox", this) as AccTextBox;

            if (filterTextBox != null)
            {
                filterTextBox.KeyDown += new KeyEventHandler(filterTextBox_KeyDown);
            }

            // Tooltips are set here as well because expand, collapse and FilterActivated changes
            // can happen before a template exists. The setters ignore those early calls.
            SetToggleButtonToolTip();
            SetActionButtonToolTip();
        }

        /// <summary>
        /// Called when [filter activated changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        static void OnFilterActivatedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The property callback is static, so the instance has to be taken from the sender.
            FilterExpander expander = sender as FilterExpander;

            if (expander != null)
            {
                expander.SetActionButtonToolTip();
            }
        }

        /// <summary>
        /// Called when the <see cref="E:System.Windows.Controls.Expander.Expanded"/> event occurs.
        /// </summary>
        protected override void OnExpanded()
        {
            // The toggle button tooltip is refreshed on every expand and collapse so that it
            // describes the current state.
            SetToggleButtonToolTip();
            base.OnExpanded();
        }

        /// <summary>
        /// Called when the <see cref="E:System.Windows.Controls.Expander.Collapsed"/> event occurs.
        /// </summary>
        protected override void OnCollapsed()
        {
            SetToggleButtonToolTip();
            base.OnCollapsed();
        }

        /// <summary>
        /// Sets the toggle button tool tip.
        /// </summary>
        private void SetToggleButtonToolTip()
        {
            // Before a template is applied there are no named parts to look up, so the call does
            // nothing.
            if (Template == null)
            {
                return;
            }
                
            ToggleButton filterToggleButton = Template.FindName("_filterToggleButton", this) as ToggleButton;
            if (filterToggleButton != null)
            {
                // The tooltip text comes from CRes by key and depends on IsExpanded at the moment
                // of the call.
                if(IsExpanded)
                {
                    filterToggleButton.ToolTip = CRes.Get("FilterExpander_ToolTip_Expanded");
                }
                else
                {
                    filterToggleButton.ToolTip = CRes.Get("FilterExpander_ToolTip_Collapsed");
                }
            }
        }

        /// <summary>
        /// Sets the action button tool tip.
        /// </summary>
        private void SetActionButtonToolTip()
        {
            if (Template == null)
            {
                return;
            }

            Button filterActionButton = Template.FindName("_filterActionButton", this) as Button;
            if(filterActionButton != null)
            {
                // Only FilterActivated decides the action button tooltip. FilterApplied plays no
                // part in it.
                if(FilterActivated)
                {
                    filterActionButton.ToolTip = CRes.Get("FilterActionButton_ToolTip_Activated");
                }
                else
                {
                    filterActionButton.ToolTip = CRes.Get("FilterActionButton_ToolTip_NotActivated");
                }
            }
        }
        
        /// <summary>
        /// Event handler to apply filter when enter key is pressed on the filter text box.
        /// </summary>
        /// <param name="sender">Textbox which received the key.</param>
        /// <param name="e">Arguements describing the key press.</param>
        private void filterTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers the filter. Every other key passes through to the text
            // box unchanged.
            if (e.Key == Key.Return || e.Key == Key.Return)
            {
                if(FilterActionCommand != null)
                {
                    // The command is skipped only when the filter is both activated and applied.
                    // For example, activated true with applied false still runs it, and so does
                    // activated false with applied true.
                    if (!FilterActivated || !FilterApplied)
                    {
                        // With a null target, a RoutedCommand is routed from the element that has
                        // keyboard focus. Pressing Enter in the text box therefore lets command
                        // bindings above it decide CanExecute and handle Execute.
                        if (FilterActionCommand.CanExecute(null, null))
                        {
                            FilterActionCommand.Execute(null, null);
                        }
                    }
                }
            }
        }
    }
}
