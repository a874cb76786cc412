using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;

using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Entities;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.RuleBuilder;
using ALRIDEX.Accelerator.Marking;

using Microsoft.Samples.KMoore.WPFSamples.DateControls;
using DatePicker = Microsoft.Samples.KMoore.WPFSamples.DateControls.DatePicker;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Interaction logic for RuleConditionsGrid.xaml
    /// </summary>
    public partial class RuleConditionsGrid : UserControl
    {
        #region Constants
        private const string DATE_FORMAT = "yyyyMMdd";
        /// <summary>
        /// XML element and attribute names read by ConvertXMLToConditionCollection.
        /// GetElementsByTagName and the XmlAttributeCollection indexer match names exactly, so
        /// these are case-sensitive against the stored XML.
        /// </summary>
        private const string RULECONDITIONS = "rulecondition";
        private const string RULEBUILDER = "rulebuilder";
        private const string CULTURE_ATTRIBUTE = "currentculture";
        private const string CONDITION = "condition";
        private const string STEMMINGOPTION = "stemmingoption";
        private const string ATTRIBUTENAME = "attributename";
        private const string OPERATORNAME = "operator";
        private const string ADVANCEDRULE_CONDITION = "advancedrulecondition";
        private const string DATA_TYPE = "datatype";
        private const string DATEDATATYPE = "date";
        private const int FIRSTINDEX_DATEFORMAT = 4;
        private const int SECONDINDEX_DATEFORMAT = 7;
        private const string STEMMINGOPTIONCOMBOBOX = "stemmingoptioncombobox";
        private const string BETWEEN = "BETWEEN";
        private const string RULEBUILDER_DATAPROVIDER = "RuleBuilderAttributes";
        private const string ATTRIBUTEVALUES_DATAPROVIDER = "AttributeValues";
        private const string ATTRIBUTES_DATAPROVIDER = "RuleBuilderAttributes";
        private const string OPERATORS_DATAPROVIDER = "AttributeOperators";
        /// <summary>
        /// Keys into this control's Resources. The indexer gives null for a key that is absent, so
        /// the DataTemplate cast yields null and assigning it to a ContentTemplate empties that
        /// cell.
        /// </summary>
        private const string STEMMINGON_TEMPLATE = "StemmingOptionTemplate";
        private const string STEMMINGOFF_TEMPLATE = "NoStemmingOptionTemplate";
        private const string DATERANGE_TEMPLATE = "valueCellDateRangeTemplate";
        private const string COMBOBOXVALUE_TEMPLATE = "valueCellComboBoxTemplate";
        private const string DATE_TEMPLATE = "valueCellDateTemplate";
        /// <summary>
        /// Child positions inside a row's GridViewRowPresenter, passed to
        /// VisualTreeHelper.GetChild. They have to follow the column order of the GridView, and
        /// UpdateRuleGridLayout uses the same positions for the value and stemming columns.
        /// </summary>
        private const int OPERATORCELL_INDEX = 2;
        private const int VALUECELL_INDEX = 3;
        private const int STEMMINGCELL_INDEX = 4;
        private const int MINUSBUTTONCELL_INDEX = 5;
        private const int PLUSBUTTONCELL_INDEX = 6;
        private const string ENDDATE_CONTROL = "dttodaterange";
        private const string STARTDATE_CONTROL = "dtfromdate";
        private const string CUSTOM_ATTR = "CUSTOM";
        private const string CUSTOMATTRIBUTE = "customattribute";
        private const string ANYOF_OPERATOR = "ANYOF";
        private const string ALLOF_OPERATOR = "ALLOF";
        private const string ENUM_DATATYPE = "ENUM";
        private const string NOT_BETWEEN = "NOT BETWEEN";
        private const string CONTAINS_OPERATOR = "CONTAINS";
        private const string CUSTODIAN_TYPE = "CUSTODIAN";
        private const string MULTICUSTODIAN_TYPE = "MULTICUSTODIANCOLUMN";
        private const int CMTXT_HEIGHT_DIFF = 13;
        
        /// <summary>
        /// Compared with OperatorEntity.DisplayNameResourceId to recognise the NOT NEAR operator.
        /// Add, remove, edit and regeneration paths check for it.
        /// </summary>
        private const string NOT_NEAR_OPERATOR_RESID = "not_near_operatorresid";
        
        #endregion
        #region Members
        /// <summary>
        /// Backing field for IsCurrentRuleConditionValid. Within this class only addButton_Click
        /// writes it, resetting it to false after adding a row, so a true value has to arrive
        /// through the public setter, typically from a handler of AddRuleConditionClick.
        /// </summary>
        bool isCurrentRuleConditionValid;
        private ObservableCollection<RuleAttributeEntity> attributes;
        /// <summary>
        /// Copy of the row taken each time MakeThisEditable runs. The attribute and operator
        /// handlers compare its SelectedAttribute with the live one, and Escape in the custom
        /// attribute box restores the attribute and operator from it.
        /// </summary>
        private RuleConditionEntity clonedRuleConditionCopy;
        /// <summary>
        /// Set by removeButton_Click, ValidateRuleConditions and LostFocusHandler from the whole
        /// collection, and also set to true by GetOperatorByName during parsing. The
        /// XMLRepresentation setter skips RDL regeneration while it is true.
        /// </summary>
        private bool isNotNearOperatorPresent;
        /// <summary>
        /// Serialized rows from ConvertRuleConditionsToXML, refreshed after each accepted change.
        /// The XMLRepresentation setter also parses this text back into rows.
        /// </summary>
        private string xmlRepresentation = string.Empty;
        /// <summary>
        /// Rule text from ConvertRuleToRDL. When XML is loaded it is taken verbatim from the
        /// advancedrulecondition element instead.
        /// </summary>
        private string rdl = string.Empty;

        #endregion

        #region Events

        /// <summary>
        /// Bubbling event raised through RaiseNewRuleEvent. It fires both when a new row is
        /// inserted and when an existing row is committed, carrying the row entity.
        /// </summary>
        public static readonly RoutedEvent RuleConditionAddEvent = EventManager.RegisterRoutedEvent("RuleConditionAdded",RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleConditionsGrid));
        
        public event RoutedEventHandler RuleConditionAdded
        {
            add { this.AddHandler(RuleConditionAddEvent, value); }
            remove { this.RemoveHandler(RuleConditionAddEvent, value); }
        }
        /// <summary>
        /// Raised by removeButton_Click after the row is gone. It carries the removed entity and
        /// the index the row had before removal.
        /// </summary>
        public static readonly RoutedEvent RuleConditionRemoveEvent = EventManager.RegisterRoutedEvent("RuleConditionRemoved", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleConditionsGrid));

        public event RoutedEventHandler RuleConditionRemoved
        {
            add { this.AddHandler(RuleConditionRemoveEvent, value); }
            remove { this.RemoveHandler(RuleConditionRemoveEvent, value); }
        }
        /// <summary>
        /// Raised from btnCustodianManager_Click with the ListView's selected row and a fixed index
        /// of 1 in the arguments.
        /// </summary>
        public static readonly RoutedEvent InvokeTargetPickerEvent = EventManager.RegisterRoutedEvent("InvokeTargetPicker", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleConditionsGrid));

        public event RoutedEventHandler InvokeTargetPicker
        {
            add { this.AddHandler(InvokeTargetPickerEvent, value); }
            remove { this.RemoveHandler(InvokeTargetPickerEvent, value); }
        }
       
        /// <summary>
        /// Raised by addButton_Click with the RDL of all current rows before a new row is inserted.
        /// RaiseEvent runs its handlers synchronously, so they can set IsCurrentRuleConditionValid
        /// and thereby decide whether the row is added.
        /// </summary>
        public static readonly RoutedEvent AddRuleConditionClickEvent = EventManager.RegisterRoutedEvent("AddRuleConditionClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleConditionsGrid));
        
        public event RoutedEventHandler AddRuleConditionClick
        {
            add { this.AddHandler(AddRuleConditionClickEvent, value); }
            remove { this.RemoveHandler(AddRuleConditionClickEvent, value); }
        }
        
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the RuleConditionsGrid class.
        /// </summary>
        public RuleConditionsGrid()
        {
            InitializeComponent();
            // Start with an empty snapshot so handlers that read clonedRuleConditionCopy have an
            // object before any row has been made editable.
            clonedRuleConditionCopy = new RuleConditionEntity();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Reacts to a new attribute in a row. For an editable row it swaps the value cell template
        /// to the one the attribute names, picks a default condition and operator, and moves a
        /// fixed value list to its first entry. Afterwards the first system tag group is renamed.
        /// Marking the event handled stops the combo's SelectionChanged from bubbling into
        /// ruleConditionsListView_SelectionChanged.
        /// </summary>
        private void attributesComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // AddedItems is empty when the selection is cleared. Nothing is adjusted then, but the
            // event is still marked handled.
            if(e.AddedItems.Count > 0)
            {
                RuleAttributeEntity ruleAttributeEntityChanged = e.AddedItems[0] as RuleAttributeEntity;
                ComboBox attributesControl = sender as ComboBox;
                ListViewItem lstViewitem = GetListViewItem(attributesControl);
                ObservableCollection<RuleConditionEntity> ruleConEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
                RuleConditionEntity rcEntity = attributesControl.DataContext as RuleConditionEntity;
                if (rcEntity.IsEditable)
                {
                    ContentPresenter valueCellContentPresenter = GetCellContentPresenter(attributesControl, VALUECELL_INDEX);
                    int index = ruleConEntities.IndexOf(rcEntity);
                    DataTemplate dataTemplate = null;
                    // The template is applied only when the row is in the bound collection
                    // (IndexOf gives -1 otherwise) and the attribute names a template. The name is
                    // used as a key into this control's resources.
                    if (index >= 0 && ruleAttributeEntityChanged.DataTemplate != null)
                    {
                        string dataTemplateName = ruleAttributeEntityChanged.DataTemplate;
                        dataTemplate = (DataTemplate)this.Resources[dataTemplateName];
                    }
                    if (valueCellContentPresenter != null && dataTemplate != null)
                    {
                        valueCellContentPresenter.ContentTemplate = dataTemplate;
                    }
                    // A row that shows an AND/OR selector but has none chosen gets the attribute's
                    // first operand. ConvertXMLToConditionCollection also maps AND to that first
                    // operand.
                    if (rcEntity.ShowCondition && rcEntity.SelectedCondition == null && ruleAttributeEntityChanged.Operands.Length > 0)
                    {
                        rcEntity.SelectedCondition = ruleAttributeEntityChanged.Operands[0];
                    }
                    // The operator resets to the attribute's first one only when the attribute
                    // name differs from the snapshot, compared trimmed and lower-cased. For
                    // example, a snapshot of 'Subject' and a new ' subject ' count as the same, so
                    // the user's operator is kept.
                    if (clonedRuleConditionCopy.SelectedAttribute != null
                        && clonedRuleConditionCopy.SelectedAttribute.InternalName.Trim().ToLower() != rcEntity.SelectedAttribute.InternalName.Trim().ToLower()
                        && rcEntity.SelectedAttribute.Operators != null
                        && rcEntity.SelectedAttribute.Operators.Length > 0)
                    {   
                        rcEntity.SelectedOperator = rcEntity.SelectedAttribute.Operators[0];
                                               
                    }
                    // For attributes with a fixed value list, the value combo box is moved to its
                    // first entry. GetValueControl returns null when the value cell's root has
                    // fewer than three children, and then nothing changes.
                    if (rcEntity.SelectedAttribute.Values != null && rcEntity.SelectedAttribute.Values.Length > 0)
                    {
                        System.Windows.Controls.Control ctrl = GetValueControl(attributesControl, 2);
                        if (ctrl != null)
                        {
                           ComboBox cmb = ctrl as ComboBox;
                           if (cmb != null)
                                cmb.SelectedIndex = 0;
                        }
                    }
                }

                // On every attribute change, the first tag group of system type gets the localized
                // no-group name. Later system groups keep their names because the loop stops at
                // the first match.
                if (ruleAttributeEntityChanged.Tags != null && ruleAttributeEntityChanged.Tags.Length > 0)
                {
                    foreach (MarkingGroupHelper item in ruleAttributeEntityChanged.Tags)
                    {
                        if (item.MarkingGroup.GroupType == TagGroupType.System)
                        {
                            ((MarkingBaseEntity)item.MarkingGroup).Name = CRes.Get("NoGroup_String");
                            break;
                        }
                    }
                }
            }
            e.Handled = true;
        }

        
        /// <summary>
        /// Reconfigures the value and stemming cells when an operator is picked in an editable row.
        /// A changed attribute clears the entered value and any enum selections, and BETWEEN or NOT
        /// BETWEEN switch to the two-part date layout. Other operators on a date attribute clear
        /// the dates, and the operator's ShowStemming decides the stemming cell and the default
        /// option.
        /// </summary>
        private void operatorsComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox currentComboBox = sender as ComboBox;

            if(e.AddedItems.Count > 0)
            {
                OperatorEntity changedOperator = e.AddedItems[0] as OperatorEntity;
                RuleConditionEntity rcEntity = currentComboBox.DataContext as RuleConditionEntity;
               
                DependencyObject sourceDependencyObject = sender as DependencyObject;
                ContentPresenter stemmingCellContentPresenter = GetCellContentPresenter(sourceDependencyObject as UIElement, STEMMINGCELL_INDEX);
                if (rcEntity.IsEditable)
                {


                    ContentPresenter stemmingContentPresenter = GetCellContentPresenter(sourceDependencyObject as UIElement
                        , STEMMINGCELL_INDEX);
                    ContentPresenter valueContentPresenter = GetCellContentPresenter(sourceDependencyObject as UIElement
                        , VALUECELL_INDEX);

                    DataTemplate noStemmingDataTemplate = (DataTemplate)this.Resources[STEMMINGOFF_TEMPLATE];
                    DataTemplate dateTemplate = (DataTemplate)this.Resources[DATE_TEMPLATE];
                    DataTemplate dateRangeTemplate = (DataTemplate)this.Resources[DATERANGE_TEMPLATE];
                    DataTemplate comboTemplate = (DataTemplate)this.Resources[COMBOBOXVALUE_TEMPLATE];

                    // A name difference from the snapshot first resets the stemming cell to the
                    // no-stemming template. The operator's own stemming setting is applied further
                    // down and can override it.
                    if (clonedRuleConditionCopy.SelectedAttribute != null 
                        && clonedRuleConditionCopy.SelectedAttribute.InternalName.Trim().ToLower() != rcEntity.SelectedAttribute.InternalName.Trim().ToLower())
                    {
                        if(stemmingContentPresenter != null)
                            stemmingContentPresenter.ContentTemplate = noStemmingDataTemplate;
                    }
                    // This is a reference comparison, unlike the trimmed name comparison above.
                    // Any difference in object identity clears InputValue, and for enum attributes
                    // it also clears the multi-select text and every value's IsSelected flag.
                    if (clonedRuleConditionCopy.SelectedAttribute != rcEntity.SelectedAttribute)
                    {
                        rcEntity.InputValue = string.Empty;
                        if (String.Compare(rcEntity.SelectedAttribute.Type, ENUM_DATATYPE, true) == 0)
                        {
                            System.Windows.Controls.Control valueCtrl = GetValueControl(currentComboBox, VALUECELL_INDEX);
                            if (valueCtrl != null)
                            {
                                MultiSelectComboBox multiSelCmb = valueCtrl as MultiSelectComboBox;
                                if (multiSelCmb != null)
                                    multiSelCmb.SelectedItems = string.Empty;
                            }
                            if (rcEntity.SelectedAttribute.Values != null && rcEntity.SelectedAttribute.Values.Length > 0)
                            {
                                foreach (ValueEntity item in rcEntity.SelectedAttribute.Values)
                                {
                                    item.IsSelected = false;
                                }
                            }
                        }
                        
                    }
                    // Range operators put a single-date template in the value cell and the
                    // date-range template in the stemming cell. The stemming column is therefore
                    // reused for the second part of the range.
                    if (changedOperator.InternalName.ToUpper() == BETWEEN || changedOperator.InternalName.ToUpper()== NOT_BETWEEN)
                    {
                        valueContentPresenter.ContentTemplate = dateTemplate;
                        stemmingCellContentPresenter.ContentTemplate = dateRangeTemplate;
                    }

                    else if (string.Compare(rcEntity.SelectedAttribute.Type, DATEDATATYPE, true) == 0)
                    {
                        rcEntity.InputValue = string.Empty;
                        rcEntity.StartDate = null;
                        rcEntity.EndDate = null;
                        stemmingCellContentPresenter.ContentTemplate = noStemmingDataTemplate;
                    }

                    DataTemplate stemmingDataTemplate = (DataTemplate)this.Resources[STEMMINGON_TEMPLATE];
                    // This runs after the date branches, so an operator with ShowStemming replaces
                    // whatever template they put in the stemming cell. The default option is
                    // StemmingOptions[0], which ConvertXMLToConditionCollection pairs with a false
                    // stemming flag.
                    if (changedOperator.ShowStemming)
                    {
                        stemmingCellContentPresenter.ContentTemplate = stemmingDataTemplate;
                        if (rcEntity.StemmingOption == null)
                        {
                            rcEntity.StemmingOption = rcEntity.SelectedAttribute.StemmingOptions[0];
                        }
                    }
                    else
                    {
                        // Operators without stemming drop the option, so a previously chosen value
                        // does not stay on the row.
                        rcEntity.StemmingOption = null;
                    }
                }
                // This runs for non-editable rows too, so the value text box's Enter handling
                // always follows the current operator.
                ToggleTextboxExtenderAcceptsEnter(currentComboBox);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Sets cell templates again when a row's operator combo is created. Templates assigned by
        /// the selection handlers belong to the generated row, so a regenerated row needs them
        /// reapplied. Date attributes get the date or date-range layout, and other attributes get
        /// the stemming template only when the operator shows stemming.
        /// </summary>
        private void operatorsCombo_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox currentComboBox = sender as ComboBox;
            OperatorEntity selectedOperator = currentComboBox.SelectedItem as OperatorEntity;

            

            if (selectedOperator != null)
            {
                RuleConditionEntity rcEntity = currentComboBox.DataContext as RuleConditionEntity;
                DependencyObject sourceDependencyObject = sender as DependencyObject;
                ContentPresenter stemmingCellContentPresenter = GetCellContentPresenter(sourceDependencyObject as UIElement
                        , STEMMINGCELL_INDEX);
                ContentPresenter valueContentPresenter = GetCellContentPresenter(sourceDependencyObject as UIElement
                    , VALUECELL_INDEX);


                DataTemplate dataTemplate = (DataTemplate)this.Resources[DATE_TEMPLATE];
                DataTemplate dateRangeTemplate = (DataTemplate)this.Resources[DATERANGE_TEMPLATE];
                DataTemplate noStemmingDataTemplate = (DataTemplate)this.Resources[STEMMINGOFF_TEMPLATE];
                DataTemplate stemDataTemplate = (DataTemplate)this.Resources[STEMMINGON_TEMPLATE];
                
                // ToLower against the lower-case constant makes the date-type check
                // case-insensitive.
                if (rcEntity.SelectedAttribute.Type.ToLower() == DATEDATATYPE)
                {
                    
                    if (selectedOperator.InternalName.ToUpper() == BETWEEN || selectedOperator.InternalName.ToUpper() == NOT_BETWEEN)
                    {
                        valueContentPresenter.ContentTemplate = dataTemplate;
                        stemmingCellContentPresenter.ContentTemplate = dateRangeTemplate;
                      
                    }
                    else
                    {
                        if (rcEntity.SelectedAttribute.Type.ToLower() == DATEDATATYPE)
                        {
                            valueContentPresenter.ContentTemplate = dataTemplate;
                            stemmingCellContentPresenter.ContentTemplate = noStemmingDataTemplate;
                        }
                    }
                }
                else if (rcEntity.SelectedOperator.ShowStemming)
                {
                    ToggleTextboxExtenderAcceptsEnter(currentComboBox);
                    stemmingCellContentPresenter.ContentTemplate = stemDataTemplate;
                }
            }
            ContentPresenter valContentPresenter = GetCellContentPresenter(currentComboBox, 2);
            if (valContentPresenter != null)
            {
                DataTemplate dataTemplate = valContentPresenter.ContentTemplate;
                dataTemplate.LoadContent();
            }
            e.Handled = true;
        }
      
        /// <summary>
        /// Stores the picked start date as InputValue in DateTime.ToString's current-culture
        /// format. This overwrites any earlier value, including a previously appended end date.
        /// </summary>
        private void dtFromDate_DropDownClosed(object sender, RoutedEventArgs e)
        {
            DatePicker datePickerComp = sender as DatePicker;
            RuleConditionEntity rcEntity = (datePickerComp as FrameworkElement).DataContext as RuleConditionEntity;
            if (datePickerComp.Value.HasValue && rcEntity.IsEditable)
            {
                DateTime date = Convert.ToDateTime(datePickerComp.Value);

                 rcEntity.InputValue = date.ToString();
            }
            
            e.Handled = true;
        } 

        /// <summary>
        /// Appends a comma and the end date to whatever InputValue holds. InputValue has the form
        /// 'start,end' only when the start picker set it first, and each further close appends
        /// another part.
        /// </summary>
        private void dtToDate_DropDownClosed(object sender, RoutedEventArgs e)
        {
            DatePicker datePickerComp = sender as DatePicker;
            RuleConditionEntity rcEntity = (datePickerComp as FrameworkElement).DataContext as RuleConditionEntity;
            if (datePickerComp.Value.HasValue && rcEntity.IsEditable)
            {
                DateTime date = Convert.ToDateTime(datePickerComp.Value);
                rcEntity.InputValue = rcEntity.InputValue + ',' + date.ToString();
            }
                        
           e.Handled = true;
        
        }

        /// <summary>
        /// Only stops the value combo's SelectionChanged from bubbling into the ListView's
        /// SelectionChanged handler, which would otherwise treat it as a row selection.
        /// </summary>
        private void valueComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true;

        }

        /// <summary>
        /// Blank or whitespace-only text is ignored, so clearing the box leaves the previous
        /// InputValue on the entity.
        /// </summary>
        private void txtValue_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            RuleConditionEntity rcEntity = txtBox.DataContext as RuleConditionEntity;
            if ((rcEntity.IsEditable) && (txtBox.Text.Trim() != string.Empty))
            {
                rcEntity.InputValue = txtBox.Text.Trim();
            }

            e.Handled = true;
        }
        
        /// <summary>
        /// Adds a row after the clicked one only when that row validates, no row uses NOT NEAR, no
        /// row is still editable, and the host confirms through IsCurrentRuleConditionValid after
        /// AddRuleConditionClick. A failed validation shows its message in an error dialog.
        /// </summary>
        private void addButton_Click(object sender, RoutedEventArgs e)
        {
            Button addButton = sender as Button;
            RuleConditionEntity rcEntity = addButton.DataContext as RuleConditionEntity;
            string validation = VisualConditionHelper.ValidateRow(rcEntity, true);
            ObservableCollection<RuleConditionEntity> ruleConEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
            int clickedRowIndex = ruleConEntities.IndexOf(rcEntity);

            if (validation == string.Empty)
            {
                // The first row that uses NOT NEAR or is editable ends the click. Only the NOT
                // NEAR case shows an error dialog; the editable case returns silently.
                foreach (RuleConditionEntity rConditonEntity in ruleConEntities)
                {
                    if (rConditonEntity.SelectedOperator != null && rConditonEntity.SelectedOperator.DisplayNameResourceId == NOT_NEAR_OPERATOR_RESID)
                    {
                        isNotNearOperatorPresent = true;
                        AccCustomDialog.ShowDialog(CRes.Get("Error_Caption"),
                                            CRes.Get("Error_NotNearNotSupported"),
                                            string.Empty,
                                            string.Empty, true, AccCustomDialogIcon.Error, (Window)WPFUtils.GetParentWindow(this));
                        return;
                    }
                    else if (rConditonEntity.IsEditable)
                    {
                        return;
                    }
                }
                isNotNearOperatorPresent = false;
                // The RDL of all rows travels in the event arguments. The rdl field is not updated
                // at this point.
                string strRDL = VisualConditionHelper.ConvertRuleToRDL(ruleConEntities, string.Empty);


                NewRuleConditionEventArgs args = new NewRuleConditionEventArgs(strRDL);
                args.RoutedEvent = AddRuleConditionClickEvent;
              
                this.RaiseEvent(args);

                // Handlers of AddRuleConditionClick have already run by this point. The flag is
                // reset after adding, so every click needs a fresh confirmation from the host.
                if (IsCurrentRuleConditionValid == true)
                {
                    AddRuleCondition(rcEntity, clickedRowIndex);
                    RaiseNewRuleEvent(rcEntity);
                    IsCurrentRuleConditionValid = false;
                }
            }

            else
            {
                string validationCaption = CRes.Get("InputValidation_Caption");
                AccCustomDialog.ShowDialog(CRes.Get("InputValidation_Caption"),
                                           validation,
                                           string.Empty,
                                           string.Empty, true, AccCustomDialogIcon.Error, (Window)WPFUtils.GetParentWindow(this));

            }


            e.Handled = true;

        }

        /// <summary>
        /// Removes the clicked row, keeps the new first row free of a conjunction, and guarantees
        /// at least one row. It then rebuilds RDL and XML unless NOT NEAR remains, and raises
        /// RuleConditionRemoved.
        /// </summary>
        private void removeButton_Click(object sender, RoutedEventArgs e)
        {
            Button removeButton = sender as Button;
            ObservableCollection<RuleConditionEntity> ruleConEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
            RuleConditionEntity rcEntity = removeButton.DataContext as RuleConditionEntity;
            int removeIndex = ruleConEntities.IndexOf(rcEntity);

            isNotNearOperatorPresent = VisualConditionHelper.IsNotNearConditionPresent(ruleConditionsListView.DataContext 
                                                                                           as ObservableCollection<RuleConditionEntity>);
            // While any row uses NOT NEAR, only NOT NEAR rows can be removed. Trying to remove any
            // other row shows an error and leaves the collection unchanged.
            if (isNotNearOperatorPresent && rcEntity.SelectedOperator.DisplayNameResourceId != NOT_NEAR_OPERATOR_RESID)
            {
                AccCustomDialog.ShowDialog(CRes.Get("Error_Caption"),
                                            CRes.Get("Error_NotNearNotSupported"),
                                            string.Empty,
                                            string.Empty, true, AccCustomDialogIcon.Error, (Window)WPFUtils.GetParentWindow(this));

                return;
            }
		
            // Removing the first row promotes the second, so its AND/OR is cleared and hidden. The
            // first row never carries a conjunction.
            if(removeIndex == 0 && ruleConEntities.Count > 1)
            {
                ruleConEntities[removeIndex + 1].SelectedCondition = null;
                ruleConEntities[removeIndex + 1].ShowCondition = false;
            }
            ruleConEntities.Remove(rcEntity);
            
            // An emptied grid gets one editable row for Attributes[0], so Attributes must be
            // non-empty at this point.
            if (ruleConEntities.Count == 0)
            {
                RuleConditionEntity ruleCondEntity = new RuleConditionEntity(Attributes[0]);
                ruleCondEntity.IsEditable = true;
                ruleConEntities.Add(ruleCondEntity);
            }
            ruleConditionsListView.Items.Refresh();
            // Checked again after removal: deleting the last NOT NEAR row lets RDL and XML be
            // regenerated.
            isNotNearOperatorPresent = VisualConditionHelper.IsNotNearConditionPresent(ruleConditionsListView.DataContext 
                                                                                           as ObservableCollection<RuleConditionEntity>);
            if(isNotNearOperatorPresent == false)
            {
                rdl = VisualConditionHelper.ConvertRuleToRDL(ruleConEntities, string.Empty);
                xmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(ruleConEntities, rdl);
            }
            e.Handled = true;
            // The event carries the removed entity and its former index, and it is raised after
            // the collection has changed.
            RuleConditionsEventArgs conditionArgs = new RuleConditionsEventArgs(rcEntity, removeIndex, RuleConditionRemoveEvent);
            this.RaiseEvent(conditionArgs);
            
        }

        /// <summary>
        /// Selecting a row in the ListView tries to make it editable. Validation errors of the row
        /// currently being edited are shown in a dialog.
        /// </summary>
        private void ruleConditionsListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                
                RuleConditionEntity ruleConditionToMakeEditable = e.AddedItems[0] as RuleConditionEntity;
                MakeThisEditable(ruleConditionToMakeEditable, true);

            }
            e.Handled = true;
        }
        
        /// <summary>
        /// Makes the row holding the sender editable without validation dialogs. A NOT NEAR row
        /// gets a warning dialog first but is still made editable afterwards.
        /// </summary>
        private void Condition_Selected(object sender, RoutedEventArgs e)
        {
            ObservableCollection<RuleConditionEntity> ruleConditionEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
            DependencyObject dependencyObj = sender as DependencyObject;
            // The row is found by climbing a fixed number of visual parents, so this depends on
            // the sender's depth inside the cell template.
            ListViewItem listViewItem = GetListViewItem(dependencyObj);
            RuleConditionEntity ruleConditionToMakeEditable = listViewItem.DataContext as RuleConditionEntity;
            if (string.Equals(ruleConditionToMakeEditable.SelectedOperator.DisplayNameResourceId, NOT_NEAR_OPERATOR_RESID))
            {
                AccCustomDialog.ShowDialog(CRes.Get("Error_Caption"),
                                            CRes.Get("Error_ChangeNotNearCondition"),
                                            string.Empty,
                                            string.Empty, true, AccCustomDialogIcon.Error, (Window)WPFUtils.GetParentWindow(this));
                
            }
            MakeThisEditable(ruleConditionToMakeEditable, false);
        }

        private void btnCustodianManager_Click(object sender, RoutedEventArgs e)
        {
            // Uses the ListView's selected row, not necessarily the row that holds the clicked
            // button.
            RuleConditionEntity ruleCondicionEntity = this.ruleConditionsListView.SelectedItem as RuleConditionEntity;
            RuleConditionsEventArgs conditionArgs = new RuleConditionsEventArgs(ruleCondicionEntity, 1, InvokeTargetPickerEvent);
            this.RaiseEvent(conditionArgs);


        }

        /// <summary>
        /// Raised whenever a new child control is getting focused.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void extraRowControl_gotFocus(object sender, RoutedEventArgs e)
        {
            Control sourceCtrl = e.OriginalSource as Control;
            if (sourceCtrl != null)
            {
                RuleConditionEntity ruleCondEntity;
                // A ComboBoxItem's DataContext is its list item, not the row, so the ListView's
                // selected row is used for it instead.
                if (sourceCtrl.GetType() == typeof(ComboBoxItem))
                {
                    ruleCondEntity = ruleConditionsListView.SelectedItem as RuleConditionEntity;
                }
                else
                {
                    ruleCondEntity = sourceCtrl.DataContext as RuleConditionEntity;
                }
                if (ruleCondEntity != null)
                {
                    ruleCondEntity.IsEditable = true;
                }
            }
            e.Handled = true;
        }
        /// <summary>
        /// Passes the element that actually lost focus (OriginalSource), which may be a child of
        /// the sender, to LostFocusHandler.
        /// </summary>
        private void lastcontrol_lostFocus(object sender, RoutedEventArgs e)
        {
            Control sourceCtrl = e.OriginalSource as Control;

            LostFocusHandler(sourceCtrl);            

            e.Handled = true;
        }

        /// <summary>
        /// Ignores focus loss from the CustomComboBox itself and reacts only to its inner parts;
        /// exact GetType equality also excludes subclasses. When the selected row validates, it is
        /// committed: made read-only, marked valid, RDL and XML rebuilt, and RuleConditionAdded
        /// raised.
        /// </summary>
        private void cmbMultiSelect_LostFocus(object sender, RoutedEventArgs e)
        {
            Control sourceCtrl = e.OriginalSource as Control;
            if (sourceCtrl.GetType() != typeof(CustomComboBox))
            {
                ObservableCollection<RuleConditionEntity> ruleConditionEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;

                if (sourceCtrl != null)
                {

                    RuleConditionEntity ruleCondEntity = ruleConditionsListView.SelectedItem as RuleConditionEntity;

                    if (ruleCondEntity != null)
                    {
                        string validation = VisualConditionHelper.ValidateRow(ruleCondEntity, true);

                        // A plain ComboBox losing focus on a CUSTOM attribute row returns early
                        // and leaves the row editable.
                        if (sourceCtrl.GetType() == typeof(ComboBox) && ruleCondEntity.SelectedAttribute.InternalName.ToUpper() == CUSTOM_ATTR)
                        {
                            return;
                        }
                        if (validation == string.Empty)
                        {
                            ruleCondEntity.IsEditable = false;
                            ruleCondEntity.IsValid = true;
                            rdl = VisualConditionHelper.ConvertRuleToRDL(ruleConditionEntities, string.Empty);
                            xmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(ruleConditionEntities, rdl);
                            e.Handled = true;
                            RaiseNewRuleEvent(ruleCondEntity);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Raised when any child contol gets focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ruleConditionCtrl_GotFocus(object sender, RoutedEventArgs e)
        {
            Control sourceCtrl = e.OriginalSource as Control;
            GotFocusHandler(sourceCtrl);
        }

        /// <summary>
        /// Raised whenever the date controls lost focus.
        /// </summary>
        private void DateControls_LostFocus(object sender, RoutedEventArgs e)
        {
            Control sourceCtrl = e.OriginalSource as Control;
            ObservableCollection<RuleConditionEntity> ruleConditionEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
            RuleConditionEntity ruleCondEntity = sourceCtrl.DataContext as RuleConditionEntity;

            
            if (ruleCondEntity != null)
            {
                // With only an end date set, InputValue keeps its earlier text and gets the comma
                // and end date appended.
                if (ruleCondEntity.StartDate != null)
                {
                    DateTime startDateTime = Convert.ToDateTime(ruleCondEntity.StartDate);
                    ruleCondEntity.InputValue = startDateTime.ToShortDateString();
                }
                if (ruleCondEntity.EndDate != null)
                {
                    DateTime endDateTime = Convert.ToDateTime(ruleCondEntity.EndDate);
                    ruleCondEntity.InputValue = ruleCondEntity.InputValue + ',' + endDateTime.ToShortDateString();
                }
                string validation = VisualConditionHelper.ValidateRow(ruleCondEntity, true);
                if (validation == string.Empty)
                {
                    if (ruleCondEntity.StartDate != null)
                    {
                        ruleCondEntity.IsEditable = false;
                        ruleCondEntity.IsValid = true;
                        rdl = VisualConditionHelper.ConvertRuleToRDL(ruleConditionEntities, string.Empty);
                        xmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(ruleConditionEntities, rdl);
                        RaiseNewRuleEvent(ruleCondEntity);
                    }
                }

            }
            e.Handled = true;
        }

       
        /// <summary>
        /// When a row's condition combo loads, it takes focus if visible and selects its row if the
        /// row is editable. It then matches the combo to SelectedCondition: AND picks item 0, and
        /// any other condition picks item 1 when the combo has a second item.
        /// </summary>
        private void OnNewRowLoaded(object sender, RoutedEventArgs e)
        {
            var ctrl = sender as ComboBox;
            if (ctrl != null)
            {
                if (ctrl.Visibility == Visibility.Visible)
                {
                    ctrl.Focus();
                }
                ListViewItem lstViewItem = GetListViewItem(ctrl as DependencyObject);
                if (lstViewItem != null)
                {
                    RuleConditionEntity ruleCondEntity = lstViewItem.DataContext as RuleConditionEntity; 

                    if (ruleCondEntity != null && ruleCondEntity.IsEditable)
                    {
                        lstViewItem.IsSelected = true;
                    }
                    if (ruleCondEntity.SelectedCondition != null)
                    {
                        if (String.Compare(ruleCondEntity.SelectedCondition.InternalName, "AND", true) == 0)
                        {
                            if (ctrl.Items.Count > 0)
                            {
                                ctrl.SelectedIndex = 0;
                            }
                        }
                        else if (ctrl.Items.Count > 1)
                        {
                            ctrl.SelectedIndex = 1;
                        }
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Space or Return on a row makes it editable, in the same way as Condition_Selected,
        /// without validation dialogs.
        /// </summary>
        void ListViewItem_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Space || e.Key == Key.Return)
            {
                ListViewItem listViewItem = sender as ListViewItem;
                if(listViewItem != null)
                {
                    RuleConditionEntity ruleConditionToMakeEditable = listViewItem.DataContext as RuleConditionEntity;
                    MakeThisEditable(ruleConditionToMakeEditable, false);
                }
            }
        }

        /// <summary>
        /// The message names the attribute of the ListView's selected row, which may differ from
        /// the row of the picker that raised it.
        /// </summary>
        private void dtFromDate_InvalidEntry(object sender, InvalidEntryEventArgs e)
        {
            RuleConditionEntity selectedCondition = this.ruleConditionsListView.SelectedItem as RuleConditionEntity;
            AccCustomDialog.ShowDialog(CRes.Get("InputValidation_Caption"),
                                                string.Format(CRes.Get("Error_InvaildDate"), selectedCondition.SelectedAttribute.DisplayName),
                                                null,
                                                null, true, AccCustomDialogIcon.Error, (Window)WPFUtils.GetParentWindow(this)); 
            
            
        }

        /// <summary>
        /// Marks an item as editable so as the change in rule condition is understood at validation time.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateCtrl_GotFocus(object sender, RoutedEventArgs e)
        {
            DatePicker dateCtrl = sender as DatePicker;
            if (dateCtrl != null)
            {
                RuleConditionEntity ruleCondEntity = (dateCtrl as FrameworkElement).DataContext as RuleConditionEntity;
                if (ruleCondEntity != null)
                {
                    ruleCondEntity.IsEditable = true;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// For an editable row: if it has no conjunction and already validates, its ListViewItem
        /// gets keyboard focus. The combo is then set to the attribute's position in Attributes,
        /// and the row is selected. IndexOf gives -1 when the attribute is not found in that list,
        /// which leaves the combo with no selection.
        /// </summary>
        private void attributeDDL_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox ctrl = sender as ComboBox;
            if (ctrl != null)
            {
                RuleConditionEntity ruleCondEntity = ctrl.DataContext as RuleConditionEntity;
                if (ruleCondEntity != null && ruleCondEntity.IsEditable)
                {
                    if (ruleCondEntity.ShowCondition == false && VisualConditionHelper.ValidateRow(ruleCondEntity, true) == string.Empty)
                    {
                        ListViewItem listViewItem = ruleConditionsListView.ItemContainerGenerator.ContainerFromItem(ruleCondEntity) as ListViewItem;
                        if (listViewItem != null && ruleCondEntity.IsEditable)
                        {
                            listViewItem.Focus();
                        }
                        
                    }
                    ctrl.SelectedIndex = attributes.IndexOf(ruleCondEntity.SelectedAttribute);

                    ListViewItem lstviewitem = GetListViewItem(ctrl as DependencyObject);
                    if (lstviewitem != null && ruleCondEntity.IsEditable)
                    {
                        lstviewitem.IsSelected = true;
                    }
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Any selection other than index 0, including none (-1), is forced to index 1. Index 0 is
        /// left as it is.
        /// </summary>
        private void stemmingCombo_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox ctrl = sender as ComboBox;
            if (ctrl != null && ctrl.SelectedIndex != 0)
            {
                ctrl.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Escape cancels custom attribute entry. If the snapshot's attribute was itself CUSTOM,
        /// the row falls back to the attribute whose display resource id is '-Select Attribute-'
        /// (null when none matches). Otherwise the operator and attribute are restored from the
        /// snapshot.
        /// </summary>
        private void txtCustomAttribute_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txtCustAttr = sender as TextBox;
            if (e.Key == Key.Escape && txtCustAttr != null)
            {
                RuleConditionEntity ruleCondEntity = txtCustAttr.DataContext as RuleConditionEntity;
                if (ruleCondEntity != null)
                {
                    if (clonedRuleConditionCopy.SelectedAttribute.InternalName.ToUpper() == CUSTOM_ATTR)
                    {
                        ruleCondEntity.SelectedAttribute = GetAttributeByName("-Select Attribute-");
                        return;
                    }
                    ruleCondEntity.SelectedOperator = clonedRuleConditionCopy.SelectedOperator;
                    ruleCondEntity.SelectedAttribute = clonedRuleConditionCopy.SelectedAttribute;
                }
            }
        }

        /// <summary>
        /// Fires when the custom attribute text box is loaded and will focus in to it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCustomAttribute_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.Focus();
            }
        }

        /// <summary>
        /// Focuses the custom attribute box each time it becomes visible. Loaded does not fire
        /// again when only visibility changes.
        /// </summary>
        private void txtCustomAttribute_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            bool newValue = Convert.ToBoolean(e.NewValue);
            Control custCtrl = sender as Control;
            if (newValue && custCtrl != null)
            {
                custCtrl.Focus();
            }
        }
        /// <summary>
        /// Every change in the multi-select value list rebuilds RDL and XML for all rows and raises
        /// RuleConditionAdded. The row is then kept editable.
        /// </summary>
        void multiValueCmb_SelectionChanged(object sender, RoutedEventArgs e)
        {
            MultiSelectComboBox valueCmb = sender as MultiSelectComboBox;
            RuleConditionEntity ruleCondEntity = valueCmb.DataContext as RuleConditionEntity;
            ConvertToRDL();
            if (ruleCondEntity != null)
            {
                ruleCondEntity.IsEditable = true;
            }
        }

        private void custodianTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            Control sourceCtrl = e.OriginalSource as Control;
            GotFocusHandler(sourceCtrl);
            e.Handled = true;
        }

        /// <summary>
        /// Only the text box extender and AccTextBox themselves trigger a commit, and exact type
        /// comparison excludes subclasses. Focus loss from their inner parts is ignored.
        /// </summary>
        void cusotidianTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            Control sourceCtrl = e.OriginalSource as Control;
            if (sourceCtrl.GetType() == typeof(PopupHintTextBoxExtender) || sourceCtrl.GetType() == typeof(AccTextBox))
            {
                LostFocusHandler(sourceCtrl);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Rejects typed text that VisualConditionHelper.IsTextAllowed refuses for int. Setting
        /// Handled on PreviewTextInput keeps the characters out of the text box.
        /// </summary>
        private void valueTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !VisualConditionHelper.IsTextAllowed(e.Text, typeof(int));
        }

        /// <summary>
        /// Pasted text is checked the same way, and clipboard data that has no string form is
        /// always refused.
        /// </summary>
        private void valueTextBox_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof(String)))
            {
                String text = (String)e.DataObject.GetData(typeof(String));
                if (!VisualConditionHelper.IsTextAllowed(text, typeof(int)))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        /// <summary>
        /// When focus reaches the add button of a row with both dates set, the row is validated
        /// without the completeness check and any message is shown. Either way the method returns
        /// without committing. A row missing either date falls through to LostFocusHandler, which
        /// commits the selected row if it validates.
        /// </summary>
        private void addButton_GotFocus(object sender, RoutedEventArgs e)
        {
            Button addButton = sender as Button;
            RuleConditionEntity rcEntity = addButton.DataContext as RuleConditionEntity;

            if (rcEntity.StartDate != null)
            {
                if (rcEntity.EndDate != null)
                {
                    string validation = VisualConditionHelper.ValidateRow(rcEntity, false);
                    if (validation!=string.Empty)
                    {
                        string validationCaption = CRes.Get("InputValidation_Caption");
                        AccCustomDialog.ShowDialog(CRes.Get("InputValidation_Caption"),
                        validation,
                        string.Empty,
                        string.Empty, true, AccCustomDialogIcon.Error, (Window)WPFUtils.GetParentWindow(this));
                        return;
                    }
                    else return;
                }
            }
            LostFocusHandler(sender as Control);
        }

        private void multiValueCombo_GotFocus(object sender, RoutedEventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                RuleConditionEntity ruleCondEntity = ctrl.DataContext as RuleConditionEntity;
                if (ruleCondEntity != null)
                {
                    ruleCondEntity.IsEditable = true;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Focusing the tags selector marks its row editable, as the other GotFocus handlers do.
        /// </summary>
        private void tagsSelection_GotFocus(object sender, RoutedEventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                RuleConditionEntity ruleCondEntity = ctrl.DataContext as RuleConditionEntity;
                if (ruleCondEntity != null)
                {
                    ruleCondEntity.IsEditable = true;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Focus leaving an inner part of TagsSelectionControl commits the selected row when it
        /// validates. Focus leaving the control itself is ignored.
        /// </summary>
        private void tagsSelection_LostFocus(object sender, RoutedEventArgs e)
        {
            Control sourceCtrl = e.OriginalSource as Control;
            RuleConditionEntity ruleCondEntity = ruleConditionsListView.SelectedItem as RuleConditionEntity;
            if (sourceCtrl.GetType() != typeof(TagsSelectionControl))
            {
                ObservableCollection<RuleConditionEntity> ruleConditionEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;



                if (ruleCondEntity != null)
                {
                    string validation = VisualConditionHelper.ValidateRow(ruleCondEntity, true);

                    if (validation == string.Empty)
                    {
                        ruleCondEntity.IsEditable = false;
                        ruleCondEntity.IsValid = true;
                        rdl = VisualConditionHelper.ConvertRuleToRDL(ruleConditionEntities, string.Empty);
                        xmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(ruleConditionEntities, rdl);
                        RaiseNewRuleEvent(ruleCondEntity);
                    }
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Saves the hint visibility the user chose in the rule-builder preferences, creating the
        /// preferences object on first use. custodianManagerText_Initialized reads the setting
        /// back.
        /// </summary>
        private void valueTextPopupExtender_HintCollapsed(object sender, System.Windows.RoutedEventArgs e)
        {
            if (AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences == null)
            {
                AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences = new RulebuilderPreferences();
            }
            AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences.ShowHint = false;
        }

        private void valueTextPopupExtender_HintExpanded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences == null)
            {
                AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences = new RulebuilderPreferences();
            }
            AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences.ShowHint = true;
        }

        /// <summary>
        /// Without saved preferences the hint is shown.
        /// </summary>
        private void custodianManagerText_Initialized(object sender, EventArgs e)
        {
            PopupHintTextBoxExtender ctrl = sender as PopupHintTextBoxExtender;
            if (ctrl != null)
            {
                if (AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences != null)
                {
                    ctrl.ShowHint = AccApplication.Current.AppContext.UserPreferences.RuleBuilderPreferences.ShowHint;
                }
                else
                    ctrl.ShowHint = true;
            }
        }

        /// <summary>
        /// A value combo with no selection is reset to its first item and an empty InputValue. Rows
        /// whose operator is ANYOF or ALLOF, or that have no operator, are left untouched.
        /// </summary>
        private void ddlValue_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox ctrl = sender as ComboBox;
            RuleConditionEntity ruleCondition = ctrl.DataContext as RuleConditionEntity;
            if (ctrl != null && ctrl.SelectedItem == null
                && ruleCondition.SelectedOperator != null
                && String.Compare(ruleCondition.SelectedOperator.InternalName, ANYOF_OPERATOR, true) != 0
                && String.Compare(ruleCondition.SelectedOperator.InternalName, ALLOF_OPERATOR, true) != 0)
            {
                ruleCondition.InputValue = string.Empty;
                ctrl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Sets the extender's Enter handling from its row's current attribute and operator as soon
        /// as it loads.
        /// </summary>
        private void custodianManagerText_Loaded(object sender, RoutedEventArgs e)
        {
            Control ctrl = sender as Control;
            ToggleTextboxExtenderAcceptsEnter(ctrl);
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Replaces all rows with one editable, condition-less row for Attributes[0]. DataContext
        /// and ItemsSource point at the same collection because handlers read rows from DataContext
        /// while the ListView renders ItemsSource.
        /// </summary>
        public void BindControl()
        {
            ObservableCollection<RuleConditionEntity> ruleConditionEntities = new ObservableCollection<RuleConditionEntity>();
            RuleConditionEntity ruleCondEntity = new RuleConditionEntity(Attributes[0]);
            ruleCondEntity.IsEditable = true;
            ruleCondEntity.ShowCondition = false;
            ruleConditionEntities.Add(ruleCondEntity);
            ruleConditionsListView.DataContext = ruleConditionEntities;
            ruleConditionsListView.ItemsSource = ruleConditionEntities;
        }
        /// <summary>
        /// Clears the XML but keeps rdl at its last value.
        /// </summary>
        public void ResetControl()
        {
            xmlRepresentation = string.Empty;
            BindControl();
        }
        /// <summary>
        /// Returns an error text, or an empty string. Any NOT NEAR row gives the not-supported
        /// message. Otherwise only the selected row is validated, and no selection or an attribute
        /// internal name of "-1" gives an empty string.
        /// </summary>
        public string ValidateRuleConditions(bool checkIsComplete)
        {
            RuleConditionEntity ruleCondEntity = ruleConditionsListView.SelectedItem as RuleConditionEntity; 
            string validation = string.Empty;
            isNotNearOperatorPresent = VisualConditionHelper.IsNotNearConditionPresent(ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>);
            if (isNotNearOperatorPresent)
            {
                validation = CRes.Get("Error_NotNearNotSupported");
            }
            else if (ruleCondEntity != null && ruleCondEntity.SelectedAttribute.InternalName != "-1")
            {
                validation = VisualConditionHelper.ValidateRow(ruleCondEntity, checkIsComplete);
            }
            

            return validation;

        }
        
        /// <summary>
        /// Splits the width left after fixed columns 0, 1, 2, 5 and 6 evenly between value column 3
        /// and stemming column 4, minus 5 each. For example, ActualWidth 900 with fixed columns
        /// summing 400 leaves 500, so each column gets 245. Nothing happens before layout
        /// (ActualWidth 0) or when the remainder is not below the main window width minus 220.
        /// </summary>
        public void UpdateRuleGridLayout()
        {
            ListView ruleConditionsListView = this.ruleConditionsListView;
            if (ruleConditionsListView != null)
            {
                GridView gridView = ruleConditionsListView.View as GridView;
                if (gridView != null && ruleConditionsListView.ActualWidth > 0)
                {
                    //Calculate the remaining available width
                    double availableWidth = ruleConditionsListView.ActualWidth -
                        (gridView.Columns[0].Width + gridView.Columns[1].Width + gridView.Columns[2].Width + gridView.Columns[5].Width + gridView.Columns[6].Width);
                    if (availableWidth < AccApplication.Current.MainWindow.ActualWidth - 220)
                    {
                        gridView.Columns[3].Width = (availableWidth / 2) - 5;
                        gridView.Columns[4].Width = gridView.Columns[3].Width;
                    }
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Marks a RuleConditionEntity object so as to be editable.
        /// </summary>
        /// <param name="ruleConditionToMakeEditable"></param>
        private void MakeThisEditable(RuleConditionEntity ruleConditionToMakeEditable,bool showError )
        {
            if (ruleConditionToMakeEditable != null)
            {
                // The snapshot is taken on every call, including calls that end up refusing the
                // switch.
                clonedRuleConditionCopy = ruleConditionToMakeEditable.Clone() as RuleConditionEntity;
                ObservableCollection<RuleConditionEntity> ruleConditionEntities =
                       ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
                string validation = string.Empty;
                if (ruleConditionEntities != null && ruleConditionToMakeEditable.IsEditable == false)
                {
                    foreach (RuleConditionEntity ruleCondEntity in ruleConditionEntities)
                    {
                        if (ruleCondEntity.IsEditable)
                        {
                            validation = VisualConditionHelper.ValidateRow(ruleCondEntity, true);
                            if (validation != string.Empty)
                            {
                                // Setting SelectedItem raises the ListView's SelectionChanged,
                                // which calls back into this method for that row. Because that row
                                // is editable, the nested call only retakes the snapshot.
                                ruleConditionsListView.SelectedItem = ruleCondEntity;
                                if(showError)
                                    AccCustomDialog.ShowDialog(CRes.Get("InputValidation_Caption"),
                                                            validation,
                                                            string.Empty,
                                                            string.Empty, true, AccCustomDialogIcon.Error, (Window)WPFUtils.GetParentWindow(this));
                                return;
                            }
                            else
                            {
                                ruleCondEntity.IsEditable = false;
                                // Only the first editable row is examined; the loop stops there
                                // whether it passed or failed.
                                break;
                            }
                        }
                    }
                    ruleConditionToMakeEditable.CurrentCultureDateTimeFormat = VisualConditionHelper.GetCurrentCultureShotDateFormat();
                    ruleConditionToMakeEditable.IsEditable = true;
                    // Refresh regenerates the row containers, so the Loaded handlers above run
                    // again for the new rows.
                    ruleConditionsListView.Items.Refresh();
                }
            }
        }
        /// <summary>
        /// Returns the ContentPresenter of column cellIndex in the row around the element, or null
        /// when no row or row presenter is found. GetChild throws for an index outside the
        /// presenter's children.
        /// </summary>
        private ContentPresenter GetCellContentPresenter(DependencyObject childDependencyControl, int cellIndex)
        {
            ContentPresenter returnValue = null;
            ListViewItem presenter = GetListViewItem(childDependencyControl);
            if (presenter != null)
            {
                GridViewRowPresenter gridViewRowPresenter = FindContent<GridViewRowPresenter>(presenter);
                if (gridViewRowPresenter != null)
                {
                    returnValue = (ContentPresenter)VisualTreeHelper.GetChild(gridViewRowPresenter, cellIndex);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the GridViewRowPresenter of the row around the element. When no row is found,
        /// FindContent receives null and returns null.
        /// </summary>
        private GridViewRowPresenter GetRowPresenter(DependencyObject childDependencyControl, int cellIndex)
        {
            ListViewItem presenter = GetListViewItem(childDependencyControl);
            GridViewRowPresenter gridViewRowPresenter = FindContent<GridViewRowPresenter>(presenter);

            return gridViewRowPresenter;
        }

        /// <summary>
        /// Depth-first search that returns the root when it already is T, else the first match
        /// among its descendants in child order. A null root or no match gives default(T), which is
        /// null for these reference types.
        /// </summary>
        private T FindContent<T>(DependencyObject root)
                 where T : DependencyObject
        {
            if (root is T)
                return root as T;

            DependencyObject foundContent = null;

            if (root != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(root); i++)
                {
                    foundContent = FindContent<T>(VisualTreeHelper.GetChild(root, i)) as T;

                    if (foundContent != null)
                        return foundContent as T;
                }
            }

            return default(T);
        }

        /// <summary>
        /// Inserts a new editable row for Attributes[0] just after clickedRowIndex and rebuilds rdl
        /// and XML. For example, index 0 inserts at 1, and -1 inserts at 0.
        /// </summary>
        private void AddRuleCondition(RuleConditionEntity ruleCondition, int clickedRowIndex)
        {
            RuleConditionEntity ruleCondEntity = new RuleConditionEntity(Attributes[0]);
            ObservableCollection<RuleConditionEntity> ruleConEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
            // An editable clicked row is committed, and the new row shows a conjunction when the
            // clicked row is first or itself shows one. Otherwise the first editable row is
            // closed, and the new row shows a conjunction whenever the index is not negative.
            if(ruleCondition.IsEditable)
            {
                ruleCondition.IsEditable = false;
                ruleCondition.IsValid = true;
                RuleConditionEntity tmpRuleCondition = new RuleConditionEntity(Attributes[0]);
                tmpRuleCondition.IsEditable = true;
                tmpRuleCondition.CurrentCultureDateTimeFormat = VisualConditionHelper.GetCurrentCultureShotDateFormat();
                if(clickedRowIndex == 0 || ruleCondition.ShowCondition)
                {
                    tmpRuleCondition.ShowCondition = true;
                }
                ruleConEntities.Insert(clickedRowIndex + 1, tmpRuleCondition);
                // Only this branch refreshes the list. The other branch's Insert relies on
                // ObservableCollection's change notification.
                ruleConditionsListView.Items.Refresh();
            }
            else
            {
                foreach (RuleConditionEntity ruleConEntity in ruleConEntities)
                {
                    if (ruleConEntity.IsEditable)
                    {
                        ruleConEntity.IsEditable = false;
                        break;
                    }
                }
                RuleConditionEntity ruleCodEntity = new RuleConditionEntity(Attributes[0]);
                ruleCodEntity.IsEditable = true;
                ruleCodEntity.CurrentCultureDateTimeFormat = VisualConditionHelper.GetCurrentCultureShotDateFormat();
                if (clickedRowIndex >= 0)
                {
                    ruleCodEntity.ShowCondition = true;
                }
                ruleConEntities.Insert(clickedRowIndex + 1, ruleCodEntity);
                
            }
            rdl = VisualConditionHelper.ConvertRuleToRDL(ruleConEntities, string.Empty);
            xmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(ruleConEntities, rdl);
        }


        /// <summary>
        /// Climbs exactly five visual parents and returns that ancestor if it is a ListViewItem,
        /// else null. VisualTreeHelper.GetParent throws when handed null, so every intermediate
        /// level must exist.
        /// </summary>
        private ListViewItem GetListViewItem(DependencyObject dependencyChildObj)
        {
            DependencyObject parentObj = VisualTreeHelper.GetParent(dependencyChildObj);
            DependencyObject someLevelObj = VisualTreeHelper.GetParent(parentObj);
            DependencyObject someLevelTwoObj = VisualTreeHelper.GetParent(someLevelObj);
            DependencyObject someLevelThreeObj = VisualTreeHelper.GetParent(someLevelTwoObj);
            ListViewItem lstViewItem = VisualTreeHelper.GetParent(someLevelThreeObj) as ListViewItem;
            return lstViewItem;
        }
        /// <summary>
        /// Returns the third visual ancestor of the element without checking its type.
        /// </summary>
        private DependencyObject GridViewRowPresenter(DependencyObject dependencyChildObj)
        {
            DependencyObject someLevelObj = VisualTreeHelper.GetParent(dependencyChildObj);
            DependencyObject someLevelTwoObj = VisualTreeHelper.GetParent(someLevelObj);
            DependencyObject someLevelThreeObj = VisualTreeHelper.GetParent(someLevelTwoObj);

            return someLevelThreeObj;
        }
        /// <summary>
        /// Parses rule XML into a new row collection and binds it. The culture name comes from the
        /// first rulebuilder element, each rulecondition element becomes a row, and rdl is read
        /// from the advancedrulecondition element. Empty input gives one editable row for the first
        /// attribute, or no rows when Attributes is empty.
        /// </summary>
        public void ConvertXMLToConditionCollection(string xmlRuleConditions)
        {
            XmlDocument xmlDoc = null;
            ObservableCollection<RuleConditionEntity> conditionEntities = null;
            xmlDoc = new XmlDocument();
            // A null XmlResolver keeps the parser from resolving external entities and DTDs.
            xmlDoc.XmlResolver = null;
            conditionEntities = new ObservableCollection<RuleConditionEntity>();

            
            if (!string.IsNullOrEmpty(xmlRuleConditions))
            {
                xmlDoc.LoadXml(xmlRuleConditions);
                XmlNodeList ruleBuilderNodeList = xmlDoc.GetElementsByTagName(RULEBUILDER);
                string cultureNetName = string.Empty;
                if (ruleBuilderNodeList != null && ruleBuilderNodeList.Count > 0)
                {
                    // The culture name is later passed to ConvertDate to read stored dates. It
                    // stays empty when the attribute is absent.
                    XmlAttribute cultureAttribute = ruleBuilderNodeList[0].Attributes[CULTURE_ATTRIBUTE];
                    if (cultureAttribute != null)
                    {
                        cultureNetName = cultureAttribute.Value;
                    }
                }

                XmlNodeList ruleConditions = xmlDoc.GetElementsByTagName(RULECONDITIONS);
                foreach (XmlNode ruleConNode in ruleConditions)
                {
                    RuleConditionEntity currentRuleConditionEntity = new RuleConditionEntity();
                    currentRuleConditionEntity.SelectedAttribute = new RuleAttributeEntity();


                    // The stored name is matched case-insensitively against display resource ids;
                    // an unknown name leaves SelectedAttribute null, which skips the operator,
                    // condition and stemming steps. Because the indexer yields null for an absent
                    // XML attribute, attributename, operator, condition, stemmingoption and
                    // datatype must all be present.
                    currentRuleConditionEntity.SelectedAttribute = GetAttributeByName(ruleConNode.Attributes[ATTRIBUTENAME].Value);

                    if (currentRuleConditionEntity.SelectedAttribute != null 
                        && currentRuleConditionEntity.SelectedAttribute.InternalName.ToUpper() == CUSTOM_ATTR)
                    {
                        currentRuleConditionEntity.CustomAttribute = ruleConNode.Attributes[CUSTOMATTRIBUTE].Value;
                    }
                    if (currentRuleConditionEntity.SelectedAttribute != null)
                    {
                        currentRuleConditionEntity.SelectedOperator = GetOperatorByName(ruleConNode.Attributes[OPERATORNAME].Value, currentRuleConditionEntity.SelectedAttribute.Operators);
                    }


                    // AND, in any case, maps to Operands[0] and OR to Operands[1]. Any other text
                    // leaves the row without a condition.
                    if (currentRuleConditionEntity.SelectedAttribute != null && !string.IsNullOrEmpty(ruleConNode.Attributes[CONDITION].Value))
                    {
                        if (String.Compare(ruleConNode.Attributes[CONDITION].Value, "AND", true) == 0)
                        {
                            if (currentRuleConditionEntity.SelectedAttribute.Operands.Length > 0)
                            {
                                currentRuleConditionEntity.SelectedCondition = currentRuleConditionEntity.SelectedAttribute.Operands[0];
                            }
                        }
                        else if (String.Compare(ruleConNode.Attributes[CONDITION].Value, "OR", true) == 0)
                        {
                            if (currentRuleConditionEntity.SelectedAttribute.Operands.Length > 1)
                            {
                                currentRuleConditionEntity.SelectedCondition = currentRuleConditionEntity.SelectedAttribute.Operands[1];
                            }
                        }
                    }
                    
                    // Convert.ToBoolean accepts True or False in any case: true selects
                    // StemmingOptions[1] and false StemmingOptions[0]. Any other text throws
                    // FormatException.
                    if (currentRuleConditionEntity.SelectedAttribute != null && !string.IsNullOrEmpty(ruleConNode.Attributes[STEMMINGOPTION].Value))
                    {
                        if (Convert.ToBoolean(ruleConNode.Attributes[STEMMINGOPTION].Value))
                        {
                            currentRuleConditionEntity.StemmingOption = currentRuleConditionEntity.SelectedAttribute.StemmingOptions[1];
                        }
                        else
                        {
                            currentRuleConditionEntity.StemmingOption = currentRuleConditionEntity.SelectedAttribute.StemmingOptions[0];
                        }
                    }


                    // Every row after the first shows its conjunction.
                    if (conditionEntities.Count > 0)
                    {
                        currentRuleConditionEntity.ShowCondition = true;
                    }

                    string strInputValue = string.Empty;
                    // Values come from the children of the condition's first child node and are
                    // joined with commas. For example, children 'a' and 'b' give 'a,b', while ''
                    // and 'b' give 'b', because an empty value is replaced by the next one.
                    foreach (XmlNode node in ruleConNode.ChildNodes[0].ChildNodes)
                    {
                        if (strInputValue == string.Empty)
                        {
                            strInputValue = node.InnerText;
                        }
                        else
                        {
                            strInputValue = strInputValue + "," + node.InnerText;
                        }
                    }

                    currentRuleConditionEntity.InputValue = strInputValue;
                    // Fixed-value attributes also get the matching ValueEntity, compared
                    // case-insensitively on InternalValue against the whole joined text. No match
                    // leaves SelectedValue null.
                    if (currentRuleConditionEntity.SelectedAttribute != null
                        && currentRuleConditionEntity.SelectedAttribute.Values != null
                        && currentRuleConditionEntity.SelectedAttribute.Values.Length > 0
                        && currentRuleConditionEntity.SelectedAttribute.Values[0].InternalName != string.Empty)
                    {
                        currentRuleConditionEntity.SelectedValue = GetValueEntityByValue(currentRuleConditionEntity.InputValue, currentRuleConditionEntity.SelectedAttribute.Values);
                    }

                    // For date rows, text with a comma is split: the first two parts become
                    // StartDate and EndDate, and InputValue is rewritten in current-culture short
                    // date form. Parts after the second are dropped, and a value without a comma
                    // sets StartDate only.
                    if (ruleConNode.Attributes[DATA_TYPE].Value.ToString().ToLower() == DATEDATATYPE)
                    {
                        CultureInfo culture = CultureInfo.CurrentCulture;
                        if (strInputValue.Contains(","))
                        {
                            string[] arrValues = strInputValue.Split(',');

                            DateTime startTime = VisualConditionHelper.ConvertDate(arrValues[0], cultureNetName);

                            DateTime endTime = VisualConditionHelper.ConvertDate(arrValues[1], cultureNetName);

                            currentRuleConditionEntity.StartDate = startTime;
                            currentRuleConditionEntity.EndDate = endTime;
                            currentRuleConditionEntity.InputValue = startTime.ToShortDateString() + ',' + endTime.ToShortDateString();

                        }
                        else
                        {
                            currentRuleConditionEntity.StartDate = VisualConditionHelper.ConvertDate(strInputValue, cultureNetName);
                            if(currentRuleConditionEntity.StartDate != null)
                                currentRuleConditionEntity.InputValue = currentRuleConditionEntity.StartDate.Value.ToShortDateString();
                        }
                    }
                    if (conditionEntities.Count > 0)
                    {
                        currentRuleConditionEntity.ShowCondition = true;
                    }
                    currentRuleConditionEntity.IsValid = true;

                    conditionEntities.Add(currentRuleConditionEntity);
                }
                // rdl is taken verbatim from the first advancedrulecondition element, so that
                // element has to exist when conditions are loaded.
                XmlNodeList advancedRuleConditions = xmlDoc.GetElementsByTagName(ADVANCEDRULE_CONDITION);
                rdl = advancedRuleConditions[0].InnerText;
            }
            else if (Attributes != null && Attributes.Count > 0)
            {
                RuleConditionEntity ruleCondEntity = new RuleConditionEntity(Attributes[0]);
                ruleCondEntity.CurrentCultureDateTimeFormat = VisualConditionHelper.GetCurrentCultureShotDateFormat();
                ruleCondEntity.IsEditable = true;
                ruleCondEntity.ShowCondition = false;
                conditionEntities.Add(ruleCondEntity);
            }

            ruleConditionsListView.DataContext = conditionEntities;
            ruleConditionsListView.ItemsSource = conditionEntities;
        }

        /// <summary>
        /// Returns a clone of the first attribute whose DisplayNameResourceId equals name ignoring
        /// case (both upper-cased), or null when nothing matches or no attributes are set.
        /// </summary>
        private RuleAttributeEntity GetAttributeByName(string name)
        {
            RuleAttributeEntity retValue = null;
            if (attributes != null)
            {
                foreach (RuleAttributeEntity attrRuleAttributeEntity in Attributes)
                {
                    if (!string.IsNullOrEmpty(attrRuleAttributeEntity.DisplayNameResourceId)
                        && attrRuleAttributeEntity.DisplayNameResourceId.ToUpper() == name.ToUpper())
                    {   
                        retValue = attrRuleAttributeEntity.Clone() as RuleAttributeEntity;
                        break;
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Returns the first value whose InternalValue equals val when both are lower-cased, or
        /// null.
        /// </summary>
        private ValueEntity GetValueEntityByValue(string val, ValueEntity[] values)
        {
            ValueEntity retValue = null;
            foreach (ValueEntity value in values)
            {

                if (value.InternalValue.ToLower() == val.ToLower())
                {
                    retValue = value;
                    break;
                }
            }
            return retValue;
        }


        /// <summary>
        /// Finds an operator by display resource id, ignoring case. The NOT NEAR id is never looked
        /// up in the list: a new entity is built with the localized name, an empty internal name
        /// and negation set, and isNotNearOperatorPresent becomes true. A null operator list
        /// returns null, even for NOT NEAR.
        /// </summary>
        private OperatorEntity GetOperatorByName(string operatorName, OperatorEntity[] operators)
        {
            OperatorEntity returnValue = null;
            if (operators != null)
            {
                //special handling for 'NOT NEAR' operator
                if (String.Equals(operatorName, NOT_NEAR_OPERATOR_RESID, StringComparison.CurrentCultureIgnoreCase))
                {
                    returnValue = new OperatorEntity();
                    returnValue.DisplayNameResourceId = operatorName;
                    returnValue.DisplayName = MiddleTierRes.Get(operatorName);
                    returnValue.InternalName = string.Empty;
                    returnValue.IsNegation = true;
                    returnValue.Note = string.Empty;
                    returnValue.NoteResourceID = string.Empty;
                    isNotNearOperatorPresent = true;
                }
                else
                {
                    foreach (OperatorEntity @operator in operators)
                    {
                        if (!string.IsNullOrEmpty(@operator.DisplayNameResourceId)
                            && @operator.DisplayNameResourceId.ToUpper() == operatorName.ToUpper())
                        {
                            returnValue = @operator;
                            break;
                        }
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Commits the ListView's selected row when it validates: it is made read-only, marked
        /// valid, RDL and XML are rebuilt, and RuleConditionAdded is raised. Nothing happens for
        /// ComboBoxItem sources, for the condition combo of an already valid enum row, or for a
        /// plain ComboBox on a CUSTOM row.
        /// </summary>
        private void LostFocusHandler(Control sourceCtrl)
        {
            RuleConditionEntity ruleCondEntity = ruleConditionsListView.SelectedItem as RuleConditionEntity;
            if (sourceCtrl.GetType() != typeof(ComboBoxItem))
            {
                if (ruleCondEntity != null && ruleCondEntity.IsValid &&
                    sourceCtrl.Name == "conditionComboBox" &&
                    ruleCondEntity.SelectedAttribute.Type.ToUpper() == ENUM_DATATYPE)
                {
                    return;
                }
                ObservableCollection<RuleConditionEntity> ruleConditionEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
                if (sourceCtrl != null && ruleCondEntity != null)
                {

                    string validation = VisualConditionHelper.ValidateRow(ruleCondEntity, true);

                    if (sourceCtrl.GetType() == typeof(ComboBox) && ruleCondEntity.SelectedAttribute.InternalName.ToUpper() == CUSTOM_ATTR)
                    {
                        
                        return;
                    }
                    if (validation == string.Empty)
                    {

                        
                        // Checked only after validation passes. While any row uses NOT NEAR, the
                        // row stays editable and no output is regenerated.
                        isNotNearOperatorPresent = VisualConditionHelper.IsNotNearConditionPresent(ruleConditionEntities);
                            
                        if(isNotNearOperatorPresent)
                        {
                            return;
                        }

                        ruleCondEntity.IsEditable = false;
                        ruleCondEntity.IsValid = true;
                        rdl = VisualConditionHelper.ConvertRuleToRDL(ruleConditionEntities, string.Empty);
                        xmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(ruleConditionEntities, rdl);
                        RaiseNewRuleEvent(ruleCondEntity);
                    }

                }
            }
        }

        /// <summary>
        /// Revalidates every row and sets IsValid on each one, then rebuilds RDL through the
        /// property and the XML. RuleConditionAdded is raised with the selected row, which may be
        /// null. Unlike LostFocusHandler, it changes no IsEditable flag and does not check for NOT
        /// NEAR.
        /// </summary>
        public void ConvertToRDL()
        {
           RuleConditionEntity ruleCondEntity = ruleConditionsListView.SelectedItem as RuleConditionEntity;

            ObservableCollection<RuleConditionEntity> ruleConditionEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
            if (ruleConditionEntities != null)
            {
                foreach (RuleConditionEntity ruleCondEntityValue in ruleConditionEntities)
                {
                    
                    if (string.IsNullOrEmpty(VisualConditionHelper.ValidateRow(ruleCondEntityValue,true)))
                    {
                        ruleCondEntityValue.IsValid = true;
                    }
                    else
                        ruleCondEntityValue.IsValid = false;
                    
                }
                RDL = VisualConditionHelper.ConvertRuleToRDL(ruleConditionEntities, string.Empty);
                // The field is set directly so the bound collection and its row entities are
                // kept as they are.
                xmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(ruleConditionEntities, rdl);
                RaiseNewRuleEvent(ruleCondEntity);
            }
        }
        /// <summary>
        /// Marks a row editable. For ComboBoxItem and CustomComboBox sources it uses the ListView's
        /// selected row, and for other controls the row in their DataContext.
        /// </summary>
        private void GotFocusHandler(Control sourceCtrl)
        {
            if (sourceCtrl != null)
            {
                RuleConditionEntity ruleCondEntity;
                if ((sourceCtrl.GetType() == typeof(ComboBoxItem)) || (sourceCtrl.GetType() == typeof(CustomComboBox)))
                {
                    ruleCondEntity = ruleConditionsListView.SelectedItem as RuleConditionEntity;
                }
                else
                {
                    ruleCondEntity = sourceCtrl.DataContext as RuleConditionEntity;
                }
                if (ruleCondEntity != null)
                {
                    ruleCondEntity.IsEditable = true;
                }
            }
        }

        /// <summary>
        /// Always raises RuleConditionAddEvent, whether the row was just inserted or merely
        /// committed.
        /// </summary>
        private void RaiseNewRuleEvent(RuleConditionEntity ruleCondition)
        {
            NewRuleConditionEventArgs args = new NewRuleConditionEventArgs(ruleCondition);
            args.RoutedEvent = RuleConditionAddEvent;
           
            this.RaiseEvent(args);
        }

        /// <summary>
        /// Finds the row's text box extender, either as child 0 of the value cell when starting
        /// from a ComboBox or as the source itself, and sets AcceptsEnter. For example, a CUSTODIAN
        /// or MULTICUSTODIANCOLUMN attribute with CONTAINS gives false and with any other operator
        /// gives true; every other attribute type gives false.
        /// </summary>
        private void ToggleTextboxExtenderAcceptsEnter(Control source)
        {
            PopupHintTextBoxExtender textBoxEx = null;

            if (source.GetType() == typeof(ComboBox))
            {
                System.Windows.Controls.Control ctrl = GetValueControl(source, 0);

                if (ctrl != null)
                {
                    textBoxEx = ctrl as PopupHintTextBoxExtender;
                }
            }
            else if (source.GetType() == typeof(PopupHintTextBoxExtender))
            {
                textBoxEx = source as PopupHintTextBoxExtender;
            }
            if (textBoxEx != null)
            {
                RuleConditionEntity ruleCondEntity = textBoxEx.DataContext as RuleConditionEntity;
                if (ruleCondEntity.SelectedAttribute != null && (string.Compare(ruleCondEntity.SelectedAttribute.Type, MULTICUSTODIAN_TYPE, true) == 0 || string.Compare(ruleCondEntity.SelectedAttribute.Type, CUSTODIAN_TYPE, true) == 0))
                {
                    if (ruleCondEntity.SelectedOperator != null && String.Compare(ruleCondEntity.SelectedOperator.InternalName, CONTAINS_OPERATOR, true) == 0)
                    {
                        textBoxEx.AcceptsEnter = false;
                    }
                    else
                    {
                        textBoxEx.AcceptsEnter = true;
                    }
                }
                else
                {
                    textBoxEx.AcceptsEnter = false;
                }
            }
        }

        /// <summary>
        /// Climbs three visual parents from source, takes that ancestor's VALUECELL_INDEX child,
        /// then that child's first child, and returns its child at index as a Control. A missing
        /// level, or a child that is not a Control, gives null.
        /// </summary>
        private Control GetValueControl(Control source, int index)
        {
            DependencyObject lstViewItem = VisualTreeHelper.GetParent(source);
            DependencyObject someLevelOneObj = VisualTreeHelper.GetParent(lstViewItem);
            DependencyObject someStackPanelObj = VisualTreeHelper.GetParent(someLevelOneObj);
            Control returnValue = null;
            if (VisualTreeHelper.GetChildrenCount(someStackPanelObj) > VALUECELL_INDEX)
            {
                DependencyObject someContentPresenterObj = VisualTreeHelper.GetChild(someStackPanelObj, VALUECELL_INDEX);
                if (someContentPresenterObj != null)
                {
                    if (VisualTreeHelper.GetChildrenCount(someContentPresenterObj) > 0)
                    {
                        DependencyObject targetObj = VisualTreeHelper.GetChild(someContentPresenterObj, 0);
                        if (VisualTreeHelper.GetChildrenCount(targetObj) > index)
                        {
                            returnValue = VisualTreeHelper.GetChild(targetObj, index) as Control;
                        }

                    }
                }
            }
            return returnValue;
        }
        #endregion
        
        #region Public Properties
        /// <summary>
        /// A plain accessor: setting it rebuilds neither the rows nor the XML.
        /// </summary>
        public string RDL
        {
            get
            {
                return rdl;
            }
            set
            {
                rdl = value;
            }
        }
        public string XMLRepresentation
        {
            get
            {
                return xmlRepresentation;
            }
            // Setting this stores the text and rebuilds every row from it. Unless a NOT NEAR row
            // is flagged, rdl is then replaced with RDL generated from those rows, overriding the
            // text read from advancedrulecondition. The flag is not cleared before parsing, so a
            // value left by earlier activity also counts.
            set
            {
                xmlRepresentation = value;
                ConvertXMLToConditionCollection(xmlRepresentation);
                ObservableCollection<RuleConditionEntity> ruleConditionEntities = ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
                if (ruleConditionEntities != null && isNotNearOperatorPresent == false)
                {
                    RDL = VisualConditionHelper.ConvertRuleToRDL(ruleConditionEntities, string.Empty);
                }
            }
        }

        public ObservableCollection<RuleAttributeEntity> Attributes
        {
            get
            {

                return attributes;
            }
            // A non-empty list becomes the source of the attributes data provider, and the first
            // attribute's operands feed the operands provider. The default collection view is
            // grouped by GroupName, cleared first so repeated sets keep a single grouping. A null
            // or empty list only updates the field.
            set
            {
                attributes = value;
                if (attributes != null && attributes.Count > 0)
                {
                    ObjectDataProvider provider = this.Resources[RULEBUILDER_DATAPROVIDER] as ObjectDataProvider;
                    provider.ObjectInstance = attributes;
                    ObjectDataProvider operandsProvider = this.Resources["OperandsDataProvider"] as ObjectDataProvider;
                    operandsProvider.ObjectInstance = attributes[0].Operands;

                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(attributes);
                    view.GroupDescriptions.Clear();
                    view.GroupDescriptions.Add(new PropertyGroupDescription("GroupName"));
                }
            }
        }

        public string HeaderContent
        {
            get
            {
                return this.lblHeader.HeaderText;
            }
            set
            {
                this.lblHeader.HeaderText = value;
            }
        }

        /// <summary>
        /// The same collection instance that the handlers edit in place, read from the ListView's
        /// DataContext.
        /// </summary>
        public ObservableCollection<RuleConditionEntity> RuleConditions
        {
            get
            {
                return this.ruleConditionsListView.DataContext as ObservableCollection<RuleConditionEntity>;
            }
        }
        public bool IsCurrentRuleConditionValid
        {
            get
            {
                return isCurrentRuleConditionValid;

            }
            set
            {
                isCurrentRuleConditionValid = value;
            }
        }
        #endregion


    }
}
