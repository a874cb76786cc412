/*
 * Builds one rule condition from user input. The user picks an attribute, an operator, and
 * optionally a condition and a stemming option, then enters a value in whichever input control
 * suits the attribute's type. Selecting an attribute, and then an operator, switches which of the
 * text, integer, date, single-value, multi-value and tag inputs are visible. The add handler reads
 * the value from the first visible input in a fixed order, writes everything into one shared
 * RuleConditionEntity that is also the DataContext, and validates it. A valid condition is raised
 * as RuleConditionAddClick, and then as NewRuleEntered if a handler leaves IsCurrentConditionValid
 * true, after which the inputs are reset.
 */
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Microsoft.Samples.KMoore.WPFSamples.DateControls;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Interaction logic for AdvancedRuleHelper.xaml
    /// </summary>
    public partial class AdvancedRuleHelper : UserControl, IComponentConnector
    {
        /// <summary>
        /// Matched against the upper-cased attribute Type in the selection switch, and against the
        /// upper-cased InternalName in the add handler and the enum check, so both values must
        /// equal this text ignoring case.
        /// </summary>
        private const string CUSTOM_ATTRIBUTE = "CUSTOM";
        /// <summary>
        /// BETWEEN and NOT_BETWEEN are matched against the operator's upper-cased DisplayName, not
        /// its InternalName, to decide whether the second date picker is shown.
        /// </summary>
        private const string BETWEEN = "BETWEEN";
        private const string NOT_BETWEEN = "NOT BETWEEN";
        private const string DATE_DATATYPE = "DATE";
        private const string STRING_DATATYPE = "STRING";
        private const string INTEGER_DATATYPE = "INTEGER";
        private const string DEFAULT_VALUES = "VALUES";
        /// <summary>
        /// ANYOF and NOT ANYOF are matched against the operator's upper-cased InternalName; for an
        /// ENUM attribute they swap the single-value combo for the multi-value combo.
        /// </summary>
        private const string ANYOF_OPERATOR = "ANYOF";
        private const string NOTANYOF_OPERATOR = "NOT ANYOF";
        private const string ENUM_DATATYPE = "ENUM";

        /// <summary>
        /// Starts false and is changed only through IsCurrentConditionValid; the add handler reads
        /// it to decide whether to raise NewRuleEntered.
        /// </summary>
        private bool isCurrentConditionValid = false;

        #region Public properties

        /// <summary>
        /// The setter always stores the new list, but binds the combos and sets grouping only when
        /// the list has at least one item. On null or empty input the combos keep whatever they
        /// were bound to before.
        /// </summary>
        public ObservableCollection<RuleAttributeEntity> Attributes
        {
            get { return attributes; }
            set
            {
                attributes = value;

                if (attributes != null)
                {
                    if (attributes.Count > 0)
                    {
                        this.cmbAttributes.ItemsSource = attributes;

                        // Conditions and stemming options come from the first attribute only;
                        // cmbAttributes_SelectionChanged does not reload them when another
                        // attribute is picked.
                        this.cmbCondition.ItemsSource = attributes[0].Operands;

                        this.cmbStemmingOption.ItemsSource = attributes[0].StemmingOptions;

                        // Groups the combo's default view by GroupName. Clearing first keeps a
                        // repeated assignment from stacking a second, identical grouping.
                        CollectionView attributesListView = (CollectionView)CollectionViewSource.GetDefaultView(attributes);
                        attributesListView.GroupDescriptions.Clear();
                        attributesListView.GroupDescriptions.Add(new PropertyGroupDescription("GroupName"));
                    }
                }
            }
        }

        /// <summary>
        /// Reads and writes only the free-text box; values held in the date, integer, list or tag
        /// inputs are not reflected here.
        /// </summary>
        public string InputValue
        {
            get
            {
                return this.txtValue.Text;
            }
            set
            {
                this.txtValue.Text = value;
            }
        }
        /// <summary>
        /// When disabled, the add handler ignores cmbCondition's selection, and DefaultFocus sends
        /// focus to the attribute combo instead.
        /// </summary>
        public bool IsConditionEnabled
        {
            get
            {
                return this.cmbCondition.IsEnabled;
            }
            set
            {
                this.cmbCondition.IsEnabled = value;
            }
        }

        /// <summary>
        /// The add handler raises RuleConditionAddClick synchronously and reads this flag right
        /// afterwards, so a handler of that event can set it to allow or block NewRuleEntered.
        /// Nothing in this class sets it back to false.
        /// </summary>
        public bool IsCurrentConditionValid
        {
            get
            {
                return isCurrentConditionValid;
            }
            set
            {
                isCurrentConditionValid = value;
            }
        }
        #endregion

        #region Public Events

        /// <summary>
        /// All three events bubble, so an ancestor can handle them without holding a reference to
        /// this control.
        /// </summary>
        public static readonly RoutedEvent NewRuleEnteredEvent = EventManager.RegisterRoutedEvent("NewRuleEntered", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AdvancedRuleHelper));
        public static readonly RoutedEvent InvokeTargetPickerEvent = EventManager.RegisterRoutedEvent("InvokeTargetPicker", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AdvancedRuleHelper));
        /// <summary>
        /// Registered with RuleConditionsGrid as owner type, but raised by this control from the
        /// add handler, ahead of NewRuleEntered.
        /// </summary>
        public static readonly RoutedEvent RuleConditionAddClickEvent = EventManager.RegisterRoutedEvent("RuleConditionAddClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleConditionsGrid));
        public event RoutedEventHandler NewRuleEntered
        {
            add { this.AddHandler(NewRuleEnteredEvent, value); }
            remove { this.RemoveHandler(NewRuleEnteredEvent, value); }
        }

        public event RoutedEventHandler InvokeTargetPicker
        {
            add { this.AddHandler(InvokeTargetPickerEvent, value); }
            remove { this.RemoveHandler(InvokeTargetPickerEvent, value); }
        }

        public event RoutedEventHandler RuleConditionAddClick
        {
            add { this.AddHandler(RuleConditionAddClickEvent, value); }
            remove { this.RemoveHandler(RuleConditionAddClickEvent, value); }
        }
        #endregion

        #region Private fields

        ObservableCollection<RuleAttributeEntity> attributes;
        /// <summary>
        /// Created in the constructor and afterwards reassigned only if it is null, so every event
        /// raised here carries this same instance, and the handlers overwrite its fields on each
        /// add.
        /// </summary>
        RuleConditionEntity currentRuleCondition = null;
        #endregion

        #region Constructor
        public AdvancedRuleHelper()
        {
            this.InitializeComponent();

            // Both pickers are limited to the SQL date range held by CurrentTimeZoneConversion.
            this.dtFromDate.MinDate = CurrentTimeZoneConversion.SQLMinDate;
            this.dtFromDate.MaxDate = CurrentTimeZoneConversion.SQLMaxDate;
            this.dtToDate.MinDate = CurrentTimeZoneConversion.SQLMinDate;
            this.dtToDate.MaxDate = CurrentTimeZoneConversion.SQLMaxDate;

            currentRuleCondition = new RuleConditionEntity();
            // Setting the condition as DataContext lets bindings on this control resolve against
            // the same object that the handlers fill in.
            this.DataContext = currentRuleCondition;
        }

        #endregion
        #region Control Events

        /// <summary>
        /// Copies the current selections into currentRuleCondition, validates it, and either raises
        /// the add events or shows an error dialog. Fields whose input is not visible or not
        /// selected keep their previous values on the shared condition.
        /// </summary>
        private void btnAddNewCondition_Click(object sender, RoutedEventArgs e)
        {
            RuleAttributeEntity selectedAttribute = cmbAttributes.SelectedItem as RuleAttributeEntity;
            OperatorEntity selectedOperator = cmbOperators.SelectedItem as OperatorEntity;
            Operand selectedCondition = null;
            ConditionStemmingOption selectedStemmingOption = null;

            // A disabled condition combo counts as no selection, and because of the null check
            // below, SelectedCondition then keeps its earlier value.
            if (cmbCondition.IsEnabled == true)
            {
                selectedCondition = cmbCondition.SelectedItem as Operand;
            }
            else
            {
                selectedCondition = null;
            }

            // Always assigned, even when nothing is selected, so validation sees a null attribute
            // in that case.
            currentRuleCondition.SelectedAttribute = selectedAttribute;

            // The custom text is taken only when the custom attribute is selected.
            if (selectedAttribute != null && selectedAttribute.InternalName.ToUpper() == AdvancedRuleHelper.CUSTOM_ATTRIBUTE)
            {
                // For any other attribute, CustomAttribute keeps whatever text it held from an
                // earlier add.
                currentRuleCondition.CustomAttribute = txtCustomAttribute.Text.Trim();
            }

            if (selectedCondition != null)
            {
                currentRuleCondition.SelectedCondition = selectedCondition;
            }

            currentRuleCondition.SelectedOperator = selectedOperator;


            // Set the Selected value or input value
            if (cmbValue.Visibility == Visibility.Visible)
            {
                ValueEntity selectedValue = cmbValue.SelectedItem as ValueEntity;
                // With no item chosen, InputValue is left as it was, which is empty if the
                // operator was changed since the last add.
                if (selectedValue != null)
                {
                    currentRuleCondition.SelectedValue = selectedValue;
                    currentRuleCondition.InputValue = selectedValue.DisplayName;
                }
            }
            else if (txtValue.Visibility == Visibility.Visible)
            {
                currentRuleCondition.InputValue = txtValue.Text.Trim();
            }
            else if (dtFromDate.Visibility == Visibility.Visible)
            {
                DateTime dtFrom = Convert.ToDateTime(dtFromDate.Value);
                currentRuleCondition.InputValue = VisualConditionHelper.ConvertDateFormat(dtFrom);

                // For BETWEEN and NOT BETWEEN both pickers are visible, and the value becomes the
                // two formatted dates joined by a single comma, from first and to second.
                if (dtToDate.Visibility == Visibility.Visible)
                {
                    DateTime dtTo = Convert.ToDateTime(dtToDate.Value);
                    currentRuleCondition.InputValue += "," + VisualConditionHelper.ConvertDateFormat(dtTo);
                }
            }
            else if (txtIntegerValue.Visibility == Visibility.Visible)
            {
                // Not trimmed here; the PreviewTextInput and Pasting handlers below already limit
                // what can be typed or pasted into this box.
                currentRuleCondition.InputValue = txtIntegerValue.Text;
            }
            else if (multiValueCombo.Visibility == Visibility.Visible)
            {
                // The multi-value and tag inputs hand over their SelectedItems directly;
                // ResetControl sets these to empty strings.
                currentRuleCondition.InputValue = multiValueCombo.SelectedItems;
            }
            else if (tagsSelection.Visibility == Visibility.Visible)
            {
                currentRuleCondition.InputValue = tagsSelection.SelectedItems;
            }


            // Set the stemming option
            if (cmbStemmingOption.Visibility == Visibility.Visible)
            {
                selectedStemmingOption = cmbStemmingOption.SelectedItem as ConditionStemmingOption;
                if (selectedStemmingOption != null)
                {
                    currentRuleCondition.StemmingOption = selectedStemmingOption;
                }
            }

            string validationMessage = string.Empty;

            //Validate the current condition.
            validationMessage = VisualConditionHelper.ValidateRow(currentRuleCondition, true);

            // ValidateRow returns an empty string when the row passes; any other text is shown to
            // the user as the error.
            if (validationMessage == string.Empty)
            {
                currentRuleCondition.IsValid = true;

                // RuleConditionAddClick is raised first, so its handlers can inspect the condition
                // and set IsCurrentConditionValid before this method checks it.
                NewRuleConditionEventArgs eventArgs = new NewRuleConditionEventArgs(currentRuleCondition);
                eventArgs.RoutedEvent = RuleConditionAddClickEvent;

                this.RaiseEvent(eventArgs);

                // If the flag is false, no NewRuleEntered is raised and the inputs are not reset,
                // so the user can keep editing the same entry.
                if (this.IsCurrentConditionValid == true)
                {
                    // RaiseNewRuleEvent already calls ResetControl(true) after raising, so the
                    // inputs are cleared before control returns here.
                    RaiseNewRuleEvent(currentRuleCondition);
                    ResetControl(true);
                }
            }
            else
            {
                // On failure the shared condition keeps the values just copied into it, and the
                // inputs stay as the user left them.
                string title = CRes.Get("InputValidation_Caption");
                Accelerator.Client.Common.Controls.AccCustomDialog.ShowDialog(title, validationMessage, null, null, true, Accelerator.Client.Common.Interface.AccCustomDialogIcon.Error, WPFUtils.GetParentWindow(this));

            }
        }

        private void btnClearCondition_Click(object sender, RoutedEventArgs e)
        {
            // A local reset leaves cmbCondition visible, then focus goes to the condition or
            // attribute combo.
            this.ResetControl(true);
            this.DefaultFocus();
        }

        /// <summary>
        /// Shows exactly one value input that matches the selected attribute's Type, shows the
        /// custodian button for one data template, and loads the attribute's operators. An event
        /// with no added item, such as a cleared selection, changes nothing.
        /// </summary>
        private void cmbAttributes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                RuleAttributeEntity selectedAttribute = e.AddedItems[0] as RuleAttributeEntity;

                if (selectedAttribute != null && selectedAttribute.Type != null)
                {
                    // The custodian text extender is active for every attribute with a Type,
                    // except CUSTOM, which turns it off below.
                    custodianManagerText.IsActive = true;

                    // Depending on the selected attribute enable controls
                    switch (selectedAttribute.Type.ToUpper())
                    {
                        case STRING_DATATYPE:
                            this.txtValue.Visibility = Visibility.Visible;
                            this.dtFromDate.Visibility = Visibility.Hidden;
                            this.dtToDate.Visibility = Visibility.Hidden;
                            this.txtIntegerValue.Visibility = Visibility.Hidden;
                            this.cmbValue.Visibility = Visibility.Hidden;
                            this.multiValueCombo.Visibility = Visibility.Hidden;
                            this.tagsSelection.Visibility = Visibility.Hidden;
                            break;
                        // Only the from picker is shown here; whether the to picker appears is
                        // decided later, by the operator in cmbOperators_SelectionChanged.
                        case DATE_DATATYPE:
                            this.dtFromDate.Visibility = Visibility.Visible;
                            this.txtValue.Visibility = Visibility.Hidden;
                            this.txtIntegerValue.Visibility = Visibility.Hidden;
                            this.cmbValue.Visibility = Visibility.Hidden;
                            this.multiValueCombo.Visibility = Visibility.Hidden;
                            this.tagsSelection.Visibility = Visibility.Hidden;
                            break;
                        case INTEGER_DATATYPE:
                            this.txtIntegerValue.Visibility = Visibility.Visible;
                            this.txtValue.Visibility = Visibility.Hidden;
                            this.dtToDate.Visibility = Visibility.Hidden;
                            this.dtFromDate.Visibility = Visibility.Hidden;
                            this.cmbValue.Visibility = Visibility.Hidden;
                            this.multiValueCombo.Visibility = Visibility.Hidden;
                            this.tagsSelection.Visibility = Visibility.Hidden;
                            break;
                        // A CUSTOM type swaps the attribute combo for a free-text attribute name
                        // box and focuses it; pressing Escape in that box swaps them back.
                        case CUSTOM_ATTRIBUTE:
                            this.txtValue.Visibility = Visibility.Visible;
                            custodianManagerText.IsActive = false;
                            this.dtFromDate.Visibility = Visibility.Hidden;
                            this.dtToDate.Visibility = Visibility.Hidden;
                            this.txtIntegerValue.Visibility = Visibility.Hidden;
                            this.cmbValue.Visibility = Visibility.Hidden;
                            this.cmbAttributes.Visibility = Visibility.Hidden;
                            this.multiValueCombo.Visibility = Visibility.Hidden;
                            this.tagsSelection.Visibility = Visibility.Hidden;
                            this.txtCustomAttribute.Visibility = Visibility.Visible;
                            this.txtCustomAttribute.Focus();
                            break;
                        // Any other type, ENUM included, falls back to the text box; for ENUM the
                        // block below then hides it and shows a list input.
                        default:
                            this.txtValue.Visibility = Visibility.Visible;
                            this.dtFromDate.Visibility = Visibility.Hidden;
                            this.dtToDate.Visibility = Visibility.Hidden;
                            this.txtIntegerValue.Visibility = Visibility.Hidden;
                            this.cmbValue.Visibility = Visibility.Hidden;
                            this.multiValueCombo.Visibility = Visibility.Hidden;
                            this.tagsSelection.Visibility = Visibility.Hidden;
                            break;
                    }

                    // The custodian picker button depends only on DataTemplate, whatever the Type
                    // is.
                    if (selectedAttribute.DataTemplate.ToUpper() == "CUSTODIANMANAGERTEXTBOX")
                    {
                        btnCustodianManager.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        btnCustodianManager.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    // An attribute without a Type gets plain text entry and no stemming combo; the
                    // custodian button keeps its last visibility.
                    this.txtValue.Visibility = Visibility.Visible;
                    this.dtFromDate.Visibility = Visibility.Hidden;
                    this.dtToDate.Visibility = Visibility.Hidden;
                    this.txtIntegerValue.Visibility = Visibility.Hidden;
                    this.cmbValue.Visibility = Visibility.Hidden;
                    this.tagsSelection.Visibility = Visibility.Hidden;
                    this.multiValueCombo.Visibility = Visibility.Hidden;
                    this.cmbStemmingOption.Visibility = Visibility.Hidden;
                }

                //If the data type is list then enable the value combo
                if (!string.IsNullOrEmpty(selectedAttribute.Type) && selectedAttribute.Type.ToUpper() == ENUM_DATATYPE && selectedAttribute.InternalName.ToUpper() != CUSTOM_ATTRIBUTE)
                {
                    this.txtIntegerValue.Visibility = Visibility.Hidden;
                    this.txtValue.Visibility = Visibility.Hidden;
                    this.dtFromDate.Visibility = Visibility.Hidden;
                    this.dtToDate.Visibility = Visibility.Hidden;
                    this.multiValueCombo.Visibility = Visibility.Hidden;

                    // An ENUM attribute whose InternalName is "tag" in any case uses the tag
                    // selector; every other ENUM attribute uses the single-value combo.
                    if (string.Compare(selectedAttribute.InternalName, "tag", true) == 0)
                    {
                        this.tagsSelection.Visibility = Visibility.Visible;
                        this.cmbValue.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        this.tagsSelection.Visibility = Visibility.Hidden;
                        this.cmbValue.Visibility = Visibility.Visible;
                    }
                    // Both list inputs get the same Values, so an operator change can swap between
                    // them without reloading.
                    this.cmbValue.ItemsSource = selectedAttribute.Values;
                    this.multiValueCombo.Values = selectedAttribute.Values;
                }

                // Operators are reloaded for every selected attribute, so the operator choices
                // always come from the current selection.
                this.cmbOperators.ItemsSource = selectedAttribute.Operators;
            }
        }

        private void btnCustodian_Click(object sender, RoutedEventArgs e)
        {
            if (currentRuleCondition == null)
            {
                currentRuleCondition = new RuleConditionEntity();
            }

            // Passes the shared condition, so a handler of InvokeTargetPicker can work with the
            // same object that the add handler later validates.
            RuleConditionsEventArgs customEventArgs = new RuleConditionsEventArgs(currentRuleCondition, 1, InvokeTargetPickerEvent);

            this.RaiseEvent(customEventArgs);
        }

        private void txtCustomAttribute_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                txtCustomAttribute.Visibility = Visibility.Hidden;
                cmbAttributes.Visibility = Visibility.Visible;
                // Selecting index 0 restores the attribute combo's first entry; if the index
                // actually changes, cmbAttributes_SelectionChanged runs again and resets the value
                // inputs for it.
                cmbAttributes.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Adjusts the value inputs to the newly chosen operator, and marks the event handled even
        /// when nothing was added, which stops it bubbling further.
        /// </summary>
        private void cmbOperators_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                // Any value entered under the previous operator is discarded, because a different
                // operator can need a different kind of value.
                currentRuleCondition.InputValue = string.Empty;

                // This check reads the attribute stored on the condition, which this class sets
                // only in the add handler; the checks below read the combo's current selection
                // instead.
                if (currentRuleCondition.SelectedAttribute != null && string.Compare(currentRuleCondition.SelectedAttribute.Type, "Enum", true) == 0 && currentRuleCondition.SelectedAttribute.Values != null && currentRuleCondition.SelectedAttribute.Values.Length > 0)
                {
                    foreach (ValueEntity item in currentRuleCondition.SelectedAttribute.Values)
                    {
                        // Clears the selection flags on the enum values themselves, so the
                        // multi-value combo does not show earlier choices once its text is
                        // emptied.
                        item.IsSelected = false;
                    }

                    this.multiValueCombo.SelectedItems = string.Empty;
                }

                OperatorEntity selectedOperator = e.AddedItems[0] as OperatorEntity;
                currentRuleCondition.SelectedOperator = selectedOperator;
                RuleAttributeEntity selectedAttribute = cmbAttributes.SelectedItem as RuleAttributeEntity;


                //If the operator is contains then we should disable the enter key on the textbox
                if (selectedOperator.InternalName.ToUpper() == "CONTAINS")
                {
                    this.custodianManagerText.AcceptsEnter = false;
                }
                //If the selected Attribute datatype = CUSTODIAN and selected operator = = then we need to be customer to enter
                //multiple values seperated by commas. 
                else if (selectedAttribute != null)
                {
                    if (selectedAttribute.Type != null && (selectedAttribute.Type.ToUpper() == "MULTICUSTODIANCOLUMN" || selectedAttribute.Type.ToUpper() == "CUSTODIAN"))
                    {
                        this.custodianManagerText.AcceptsEnter = true;
                    }
                }

                // Only a selected DATE attribute switches the date pickers.
                if (selectedAttribute != null && selectedAttribute.Type != null && selectedAttribute.Type.ToUpper() == DATE_DATATYPE)
                {
                    if (selectedOperator.DisplayName.ToUpper() == BETWEEN || selectedOperator.DisplayName.ToUpper() == NOT_BETWEEN)
                    {
                        this.dtFromDate.Visibility = Visibility.Visible;
                        this.dtToDate.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Any other operator on a date attribute hides only the to picker, so the
                        // from picker stays as the single date input.
                        this.dtToDate.Visibility = Visibility.Hidden;
                    }
                }

                // For ENUM attributes, ANYOF and NOT ANYOF use the multi-value combo. Any other
                // operator goes back to the tag selector for "tag", and to the single-value combo
                // for the rest.
                if (selectedOperator.InternalName.ToUpper() == ANYOF_OPERATOR || selectedOperator.InternalName.ToUpper() == NOTANYOF_OPERATOR)
                {
                    if (selectedAttribute != null)
                    {
                        if (selectedAttribute.Type != null && selectedAttribute.Type.ToUpper() == ENUM_DATATYPE)
                        {
                            this.multiValueCombo.Visibility = Visibility.Visible;
                            this.cmbValue.Visibility = Visibility.Hidden;
                        }
                    }
                }
                else
                {
                    if (selectedAttribute != null)
                    {
                        if (selectedAttribute.Type != null && selectedAttribute.Type.ToUpper() == ENUM_DATATYPE)
                        {
                            if (string.Compare(selectedAttribute.InternalName, "tag", true) == 0)
                            {
                                this.multiValueCombo.Visibility = Visibility.Hidden;
                                this.cmbValue.Visibility = Visibility.Hidden;
                                this.tagsSelection.Visibility = Visibility.Visible;

                            }
                            else
                            {
                                this.multiValueCombo.Visibility = Visibility.Hidden;
                                this.tagsSelection.Visibility = Visibility.Hidden;
                                this.cmbValue.Visibility = Visibility.Visible;
                            }

                        }
                    }
                }

                if (selectedOperator.ShowStemming == true)
                {
                    this.cmbStemmingOption.Visibility = Visibility.Visible;
                }
                else
                {
                    // Collapsed, not Hidden, so the stemming combo also gives up its layout space.
                    this.cmbStemmingOption.Visibility = Visibility.Collapsed;
                }
            }

            e.Handled = true;

        }

        /// <summary>
        /// Reports an invalid date using the shared caption and a message formatted with an empty
        /// argument, then returns focus to the picker that raised the event.
        /// </summary>
        private void Date_InvalidEntry(object sender, RoutedEventArgs e)
        {
            Microsoft.Samples.KMoore.WPFSamples.DateControls.DatePicker datePicker = sender as Microsoft.Samples.KMoore.WPFSamples.DateControls.DatePicker;
            if (datePicker != null)
            {
                Accelerator.Client.Common.Controls.AccCustomDialog.ShowDialog(CRes.Get("InputValidation_Caption"), string.Format(CRes.Get("Error_InvaildDate"), string.Empty), null, null, true, Accelerator.Client.Common.Interface.AccCustomDialogIcon.Error, WPFUtils.GetParentWindow(this));
                datePicker.Focus();
            }
        }

        private void txtIntegerValue_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Setting Handled to true drops each typed piece of text that is not allowed for
            // Int32, so it never reaches the box.
            e.Handled = !VisualConditionHelper.IsTextAllowed(e.Text, typeof(Int32));
        }

        private void txtIntegerValue_Pasting(object sender, DataObjectPastingEventArgs e)
        {

            // Pasted data that is not a string is refused, and a pasted string is refused unless
            // its whole text passes the same Int32 check as typing.
            if (e.DataObject.GetDataPresent(typeof(String)))
            {
                String text = (String)e.DataObject.GetData(typeof(String));
                if (!VisualConditionHelper.IsTextAllowed(text, typeof(Int32)))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        private void custodianManagerText_HintCollapsed(object sender, RoutedEventArgs e)
        {
            // Creates the preferences object if it is missing, so that ShowHint can be stored;
            // collapsing saves false and expanding saves true.
            if (AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences == null)
            {
                AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences = new ALRIDEX.Accelerator.Interfaces.RuleBuilder.RulebuilderPreferences();
            }
            AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences.ShowHint = false;
        }

        private void custodianManagerText_HintExpanded(object sender, RoutedEventArgs e)
        {
            if (AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences == null)
            {
                AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences = new ALRIDEX.Accelerator.Interfaces.RuleBuilder.RulebuilderPreferences();
            }
            AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences.ShowHint = true;
        }


        private void custodianManagerText_Initialized(object sender, EventArgs e)
        {
            PopupHintTextBoxExtender customManagerTextBox = sender as PopupHintTextBoxExtender;
            if (customManagerTextBox != null)
            {
                if (AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences != null)
                {
                    // Uses the saved hint preference when one exists; otherwise the hint starts
                    // shown.
                    customManagerTextBox.ShowHint = AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences.ShowHint;
                }
                else
                {
                    customManagerTextBox.ShowHint = true;
                }
            }
        }

        #endregion

        #region Private methods

        private void RaiseNewRuleEvent(RuleConditionEntity ruleCondition)
        {
            // Raises NewRuleEntered with the shared condition, then clears the inputs for the next
            // entry.
            NewRuleConditionEventArgs eventArgs = new NewRuleConditionEventArgs(ruleCondition);
            eventArgs.RoutedEvent = NewRuleEnteredEvent;
            this.RaiseEvent(eventArgs);

            ResetControl(true);
        }
        #endregion

        #region Visual control methods

        /// <summary>
        /// Clears every input and selects the first item in each combo. A non-local reset also
        /// collapses cmbCondition, which a local reset leaves alone.
        /// </summary>
        public void ResetControl(bool isLocalReset)
        {
            if (isLocalReset == false)
            {
                this.cmbCondition.Visibility = Visibility.Collapsed;
            }

            txtCustomAttribute.Visibility = Visibility.Hidden;
            txtCustomAttribute.Text = string.Empty;
            cmbAttributes.Visibility = Visibility.Visible;

            tagsSelection.SelectedItems = string.Empty;
            tagsSelection.Visibility = Visibility.Hidden;
            this.cmbStemmingOption.SelectedIndex = 0;
            this.cmbCondition.SelectedIndex = 0;
            this.cmbOperators.SelectedIndex = 0;
            this.txtValue.Text = string.Empty;
            this.dtFromDate.Value = null;
            this.dtToDate.Value = null;
            this.cmbValue.SelectedIndex = 0;
            this.multiValueCombo.SelectedItems = string.Empty;
            this.multiValueCombo.Visibility = Visibility.Hidden;
            this.txtIntegerValue.Text = string.Empty;
            // Set after the other inputs are cleared; if the index changes,
            // cmbAttributes_SelectionChanged runs and sets the value inputs for the first
            // attribute, before the custodian button is hidden on the next line.
            this.cmbAttributes.SelectedIndex = 0;
            this.btnCustodianManager.Visibility = Visibility.Hidden;
        }

        public void DefaultFocus()
        {
            // Focus is moved only while the control is visible.
            if (this.Visibility == Visibility.Visible)
            {
                if (this.cmbCondition.IsEnabled == true)
                {
                    this.cmbCondition.Focus();
                }
                else
                {
                    this.cmbAttributes.Focus();
                }
            }
        }
        #endregion
    }
}
