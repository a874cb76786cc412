/*
 * Drives an editor for custom search attributes held in a typed CustomAttributeDS. It loads the
 * attributes and their templates from SearchAttributesService once, exposes them through a
 * collection view, and wires the New, Delete, Save and Cancel commands plus per-value commands.
 * Edits show up as ListChanged events on the tables' default views. Those handlers work out edit
 * mode from the dataset's pending changes, decide which properties are editable for the current
 * control type and data type, and cascade side effects such as resetting defaults or clearing
 * selections. Edit mode gates the commands: Create and Delete work only with nothing pending, Save
 * and Cancel only with something pending. Save validates the selected attribute, prunes its
 * values, accepts the changes and sends the whole dataset to the service; Delete saves straight
 * after confirmation.
 */
namespace Accelerator.Client.SearchAttributes
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using System.Windows;
  using System.Windows.Data;
  using System.Windows.Input;
  using System.Windows.Threading;
  using System.Windows.Controls;
  using System.Data;

  using ALRIDEX.Accelerator.Common;
  using ALRIDEX.Accelerator.Interfaces;
  using ALRIDEX.Accelerator.Search;

  using Accelerator.Client.Common;
  using Accelerator.Client.Common.Application;
  using Accelerator.Client.Common.Interface;
  using Accelerator.Client.MiddleTierAccess;
  
  #endregion Using Directives

  public class SearchAttributesPresenter : AccPresenter
  {
    #region Private Variables
    
    /// <summary>
    /// View-data model built in InitialiseViewDataModel; every handler below reads and writes state
    /// through it.
    /// </summary>
    private SearchAttributesViewDataModel _VDM;
    /// <summary>
    /// Set while Value_ListChanged rewrites Selected flags itself, so the events those writes raise
    /// are ignored instead of re-entering the handler.
    /// </summary>
    private bool m_bIgnoreValueChanges;
    /// <summary>
    /// Makes PopulateViewModel run only on the first OnViewReady; a later run would fetch a fresh
    /// dataset and attach the ListChanged handlers a second time.
    /// </summary>
    private bool m_bFirstLoad = true;

    #endregion Private Variables
    
    #region AccPresenter Overrides

    /// <summary>
    /// Loads the data the first time the view reports ready, after the base class has handled the
    /// event.
    /// </summary>
    public override void OnViewReady(object sender)
    {
      base.OnViewReady(sender);

      if (m_bFirstLoad)
      {
        PopulateViewModel();
        m_bFirstLoad = false;
      }
    }

    /// <summary>
    /// Registers six commands, each pairing an execute handler with a CanExecute handler; NewValue
    /// and DeleteValue carry placeholder text instead of a resource string.
    /// </summary>
    protected override void InitialiseCommands()
    {
      CommandDefinitions.AddCommand(
        SearchAttributesViewCommandNames.SearchAttributesView_Create.ToString(),
        MyRes.Get("SA_New"),
        typeof(SearchAttributesPresenter),
        null,
        new ExecutedRoutedEventHandler(this.CommandExecute_Create),
        new CanExecuteRoutedEventHandler(this.CommandEnabler_Create));
      CommandDefinitions.AddCommand(
        SearchAttributesViewCommandNames.SearchAttributesView_Delete.ToString(),
        MyRes.Get("SA_Delete"),
        typeof(SearchAttributesPresenter),
        null,
        new ExecutedRoutedEventHandler(this.CommandExecute_Delete),
        new CanExecuteRoutedEventHandler(this.CommandEnabler_Delete));
      CommandDefinitions.AddCommand(
        SearchAttributesViewCommandNames.SearchAttributesView_Save.ToString(),
        MyRes.Get("SA_Save"),
        typeof(SearchAttributesPresenter),
        null,
        new ExecutedRoutedEventHandler(this.CommandExecute_Save),
        new CanExecuteRoutedEventHandler(this.CommandEnabler_Save));
      CommandDefinitions.AddCommand(
        SearchAttributesViewCommandNames.SearchAttributesView_Cancel.ToString(),
        MyRes.Get("SA_Cancel"),
        typeof(SearchAttributesPresenter),
        null,
        new ExecutedRoutedEventHandler(this.CommandExecute_Cancel),
        new CanExecuteRoutedEventHandler(this.CommandEnabler_Cancel));

      CommandDefinitions.AddCommand(
        SearchAttributesViewCommandNames.SearchAttributesView_NewValue.ToString(),
        "<not displayed>",
        typeof(SearchAttributesPresenter),
        null,
        new ExecutedRoutedEventHandler(this.CommandExecute_NewValue),
        new CanExecuteRoutedEventHandler(this.CommandEnabler_NewValue));
      CommandDefinitions.AddCommand(
        SearchAttributesViewCommandNames.SearchAttributesView_DeleteValue.ToString(),
        "<not displayed>  ",
        typeof(SearchAttributesPresenter),
        null,
        new ExecutedRoutedEventHandler(this.CommandExecute_DeleteValue),
        new CanExecuteRoutedEventHandler(this.CommandEnabler_DeleteValue));


      base.InitialiseCommands();
    }

    /// <summary>
    /// Gives the view-data model access to the registered commands through
    /// SearchAttributesViewCommands.
    /// </summary>
    protected override void InitialiseViewDataModel()
    {
      VDM = new SearchAttributesViewDataModel();
      VDM.ViewCommands = new SearchAttributesViewCommands(CommandDefinitions);
    }

    #endregion AccPresenter Overrides
    #region Properties

    public SearchAttributesViewDataModel VDM
    {
      get { return _VDM; }
      set { _VDM = value; }
    }

    #endregion Properties

    #region CommandExecute/Enabling
    /// <summary>
    /// Adds a new attribute copied from the first template row (index 0), so at least one template
    /// row must exist. Mandatory is forced to false, and the template's value list and operator
    /// list are copied into new Values and Operators rows. The added rows give the dataset pending
    /// changes, so the final UpdateEditMode switches into edit mode.
    /// </summary>
    private void CommandExecute_Create(object sender,
      ExecutedRoutedEventArgs args)
    {
      CustomAttributeDS ds = VDM.SearchAttributesDS;
      CustomAttributeDS templateDS = VDM.SearchAttributeTemplates;
      int index = 0;

      CustomAttributeDS.CustomAttributesRow row = null;

      // need to populate this table in order for new entities to be visible
      if (ds.CustomAttributes.Rows.Count == 0)
        row = ds.CustomAttributes.AddCustomAttributesRow();
      else
        row = (CustomAttributeDS.CustomAttributesRow)ds.CustomAttributes.Rows[0];

      CustomAttributeDS.CustomAttributeRow newAttr = ds.CustomAttribute.AddCustomAttributeRow("",
          templateDS.CustomAttribute[index].IndexerName, 
          templateDS.CustomAttribute[index].Type, 
          templateDS.CustomAttribute[index].Size, 
          templateDS.CustomAttribute[index].DefaultValue,
          templateDS.CustomAttribute[index].ErrorMessage, 
          false,  // mandatory just in case it was set to true in original config
          templateDS.CustomAttribute[index].NumItemByColumns,
          templateDS.CustomAttribute[index].MultipleSelection, 
          templateDS.CustomAttribute[index].DataType, 
          templateDS.CustomAttribute[index].Associativity,
          templateDS.CustomAttribute[index].Description,
          row,
          false);

      // Replaces the template's default with one that matches the data type; for example, a Number
      // attribute gets "0" wrapped in double quotes.
      SetDefaultValue(newAttr);

      CustomAttributeDS.ValuesRow newValuesRow = ds.Values.AddValuesRow(newAttr);
      // Only the template's first Values row is copied; a template with none leaves the new Values
      // row empty.
      CustomAttributeDS.ValuesRow[] templateValuesRows = templateDS.CustomAttribute[index].GetValuesRows();
      if (templateValuesRows.Length > 0)
      {
        foreach (CustomAttributeDS.ValueRow valueRow in templateValuesRows[0].GetValueRows())
        {
          ds.Value.AddValueRow(valueRow.Name, valueRow.Value, valueRow.Selected, newValuesRow);
        }
      }

      CustomAttributeDS.OperatorsRow newOpsRow = ds.Operators.AddOperatorsRow(newAttr);
      // Operators follow the same pattern: the template's first Operators row supplies the list,
      // and the new attribute always gets an Operators parent row even when nothing is copied.
      CustomAttributeDS.OperatorsRow[] templateOpsRows = templateDS.CustomAttribute[index].GetOperatorsRows();
      if (templateOpsRows.Length > 0)
      {
        foreach (CustomAttributeDS.OperatorRow operatorRow in templateOpsRows[0].GetOperatorRows())
        {
          ds.Operator.AddOperatorRow(operatorRow.Name, operatorRow.Value, newOpsRow, false);
        }
      }

      // Refresh makes the view include the new row before the search for it; the loop compares
      // underlying rows because the view yields DataRowView wrappers.
      VDM.SearchAttributes.Refresh();

      // set current item to new row
      foreach (DataRowView v in VDM.SearchAttributes)
      {
        if (v.Row == newAttr)
        {
          VDM.SearchAttributes.MoveCurrentTo(v);
          break;
        }
      }

      UpdateEditMode();
    }

    /// <summary>
    /// Asks for confirmation, then removes the current attribute and saves at once, so a deletion
    /// is not held back for Save or Cancel.
    /// </summary>
    private void CommandExecute_Delete(object sender,
      ExecutedRoutedEventArgs args)
    {
      DataRowView selectedAttribute = (DataRowView)VDM.SearchAttributes.CurrentItem;

      AccCustomDialogResult result =
        CommonDialogView.ShowDialog(
        MyRes.Get("SA_DialogTitle"),
        string.Format(MyRes.Get("SA_DeleteAttribute_Format"),
        selectedAttribute["Name"]), "",
        "DELETE_CustomSearchAttribute",
        false,
        MyRes.Get("SA_Delete"),
        MyRes.Get("SA_Cancel"));

      if (result != AccCustomDialogResult.Affirmative)
        return;

      // The row is removed from the table rather than marked deleted, and AcceptChanges then
      // clears pending state, so UpdateEditMode leaves the view out of edit mode.
      VDM.SearchAttributesDS.CustomAttribute.RemoveCustomAttributeRow((ALRIDEX.Accelerator.Search.CustomAttributeDS.CustomAttributeRow)selectedAttribute.Row);

      VDM.SearchAttributesDS.AcceptChanges();
      SaveSearchAttributes(VDM.SearchAttributesDS);

      VDM.SearchAttributes.Refresh();
      UpdateEditMode();
    }

    /// <summary>
    /// Runs only if validation passes. PrepareToSave prunes the selected attribute's values first,
    /// so pruned rows are not sent. AcceptChanges runs before the service call, so the later
    /// UpdateEditMode returns to browsing mode.
    /// </summary>
    private void CommandExecute_Save(object sender,
      ExecutedRoutedEventArgs args)
    {
      bool valid = ValidateBeforeSave();

      if (valid)
      {
        PrepareToSave(VDM.SelectedAttribute);
        VDM.SearchAttributesDS.AcceptChanges();
        SaveSearchAttributes(VDM.SearchAttributesDS);

        VDM.SearchAttributes.Refresh();
        // RefreshCurrentItem fires CurrentChanged again, so the editable flags and the value list
        // are rebuilt from the saved row.
        RefreshCurrentItem();
        UpdateEditMode();
      }
    }

    /// <summary>
    /// Sends VDM.SearchAttributesDS to the service whatever dataset is passed in, then reloads the
    /// application's config settings.
    /// </summary>
    private void SaveSearchAttributes(CustomAttributeDS ds)
    {
      SearchAttributesService.SaveSearchAttributes(VDM.SearchAttributesDS);
      AccApplication.Current.RefreshConfigSettings();
    }

    /// <summary>
    /// Returns true only when neither Validate nor the constraint check finds a problem; any
    /// message is shown in an error dialog before returning.
    /// </summary>
    private bool ValidateBeforeSave()
    {
      string msg = Validate(VDM.SelectedAttribute);
      if (msg == null)
      {
        // paranoid check for other validation
        try
        {
          // Switching enforcement on throws ConstraintException if any row breaks a constraint;
          // when a CustomAttribute row carries an error, that row's message replaces the exception
          // text.
          VDM.SearchAttributesDS.EnforceConstraints = true;
        }
        catch (ConstraintException e)
        {
          msg = e.Message;
          if (VDM.SearchAttributesDS.CustomAttribute.HasErrors)
          {
            msg = VDM.SearchAttributesDS.CustomAttribute.GetErrors()[0].RowError;
          }
        }
        finally
        {
          // Enforcement goes back off in every case, so editing can continue with rows that do not
          // yet meet the constraints.
          VDM.SearchAttributesDS.EnforceConstraints = false;
        }
      }

      if (msg != null)
      {
        CommonDialogView.ShowDialog(MyRes.Get("SA_DialogTitle"), msg, null, "", true, AccCustomDialogIcon.Error);
      }
      return msg == null;
    }

    /// <summary>
    /// Enforcement is turned off around RejectChanges so the rollback is not stopped by a
    /// ConstraintException, and the previous setting is restored afterwards.
    /// </summary>
    private void CommandExecute_Cancel(object sender,
      ExecutedRoutedEventArgs args)
    {
      bool old = VDM.SearchAttributesDS.EnforceConstraints;
      VDM.SearchAttributesDS.EnforceConstraints = false;

      // Drops added rows and returns modified and deleted rows to their last accepted values
      // across all tables.
      VDM.SearchAttributesDS.RejectChanges();

      VDM.SearchAttributesDS.EnforceConstraints = old;

      VDM.SearchAttributes.Refresh();
      RefreshCurrentItem();
      UpdateEditMode();
    }

    /// <summary>
    /// Converts through CurrentTimeZoneConversion to universal time and formats with the
    /// validator's storage format, so every date the presenter writes shares one format.
    /// </summary>
    private string DateInDatasetFormat(DateTime dt)
    {
      dt = CurrentTimeZoneConversion.ToUniversalTime(dt);
      return dt.ToString(CustomAttributeValidator.DateStorageFormat);
    }

    /// <summary>
    /// Adds one blank value row to the selected attribute, holding a quoted default for its data
    /// type: "0" for Number, today's date for Date, and empty quotes otherwise.
    /// </summary>
    private void CommandExecute_NewValue(object sender,
      ExecutedRoutedEventArgs args)
    {
      string newValue = "";
      CustomAttributeDS.CustomAttributeRow attr = VDM.SelectedAttribute;
      SearchCustomAttributeDataType dataType = (SearchCustomAttributeDataType)attr.DataType;
      switch(dataType)
      {
        case SearchCustomAttributeDataType.Number:
            newValue = "\"0\"";
            break;
        case SearchCustomAttributeDataType.Date:
            newValue = "\"" + DateInDatasetFormat(DateTime.Today) + "\"";
            break;
        case SearchCustomAttributeDataType.String:
        default:
            newValue = "\"\"";
            break;
      }

      CustomAttributeDS.ValuesRow[] valuesRows = attr.GetValuesRows();

      CustomAttributeDS.ValuesRow valuesRow = null;
      // Creates the Values parent row when the attribute has none, so the new value row has a
      // parent.
      if (valuesRows.Length == 0)
        valuesRow = VDM.SearchAttributesDS.Values.AddValuesRow(attr);
      else
        valuesRow = valuesRows[0];

      // Rows with an empty Name are deleted first, so repeated presses leave only one unnamed row:
      // the row added here has an empty Name and is removed by the next press. The loop walks the
      // array GetValueRows returns, so deleting inside it does not disturb the iteration.
      foreach (CustomAttributeDS.ValueRow valueRow in valuesRow.GetValueRows())
      {
        if (string.IsNullOrEmpty(valueRow.Name))
          valueRow.Delete();
      }

      VDM.SearchAttributesDS.Value.AddValueRow("", newValue, false, valuesRow);

      BindToValues();
    }

    /// <summary>
    /// The command parameter must be the ValueRow to remove; Delete drops an added row outright and
    /// marks an existing row as deleted until changes are accepted.
    /// </summary>
    private void CommandExecute_DeleteValue(object sender,
      ExecutedRoutedEventArgs args)
    {
      CustomAttributeDS.ValueRow valueRow = (CustomAttributeDS.ValueRow)args.Parameter;

      valueRow.Delete();

      BindToValues();
    }

    private void CommandEnabler_Cancel(object sender,
      CanExecuteRoutedEventArgs args)
    {
      // in edit mode
      args.CanExecute = VDM.EditMode;
    }

    /// <summary>
    /// Value editing is always allowed; the resulting ListChanged events are what move the view
    /// into edit mode.
    /// </summary>
    private void CommandEnabler_NewValue(object sender,
      CanExecuteRoutedEventArgs args)
    {
      args.CanExecute = true;
    }

    private void CommandEnabler_DeleteValue(object sender,
      CanExecuteRoutedEventArgs args)
    {
      args.CanExecute = true;
    }

    /// <summary>
    /// New is blocked while changes are pending, so unsaved edits must be saved or cancelled first.
    /// </summary>
    private void CommandEnabler_Create(object sender,
      CanExecuteRoutedEventArgs args)
    {
      args.CanExecute = !VDM.EditMode;
    }

    /// <summary>
    /// Delete needs both no pending changes and a current attribute to remove.
    /// </summary>
    private void CommandEnabler_Delete(object sender,
      CanExecuteRoutedEventArgs args)
    {
      args.CanExecute = !VDM.EditMode && VDM.SelectedAttribute != null;
    }

    private void CommandEnabler_Save(object sender,
      CanExecuteRoutedEventArgs args)
    {
      // in edit mode
      args.CanExecute = VDM.EditMode;
    }

    #endregion CommandExecute/Enabling

    #region ViewModel: Populate/Configure/Bind
    /// <summary>
    /// Fetches the attributes and templates once and hooks change tracking: CurrentChanged on the
    /// collection view, and ListChanged on the default views of the CustomAttribute, Value and
    /// Operator tables.
    /// </summary>
    private void PopulateViewModel()
    {
      CustomAttributeDS canDS = SearchAttributesService.GetSearchAttributes();
      VDM.SearchAttributes = new BindingListCollectionView(canDS.CustomAttribute.DefaultView);
      VDM.SearchAttributes.CurrentChanged += new EventHandler(SearchAttributes_CurrentChanged);

      IBindingList canView = canDS.CustomAttribute.DefaultView;
      canView.ListChanged += new ListChangedEventHandler(CustomAttribute_ListChanged);
      IBindingList valueView = canDS.Value.DefaultView;
      valueView.ListChanged += new ListChangedEventHandler(Value_ListChanged);
      IBindingList opView = canDS.Operator.DefaultView;
      opView.ListChanged += new ListChangedEventHandler(Operator_ListChanged);

      // Constraint enforcement stays off during editing; ValidateBeforeSave switches it on only
      // for a moment.
      VDM.SearchAttributesDS.EnforceConstraints = false;

      VDM.SearchAttributeTemplates = SearchAttributesService.GetSearchAttributeTemplates();

      // Sets the editable flags for whichever attribute is current at load; nothing happens when
      // there is none.
      ConfigureEditableProperties(VDM.SelectedAttribute);
    }

    /// <summary>
    /// Each change of the current attribute recomputes its editable flags and rebinds its value
    /// list.
    /// </summary>
    private void SearchAttributes_CurrentChanged(object sender, EventArgs e)
    {
      ConfigureEditableProperties(VDM.SelectedAttribute);
      BindToValues();
    }

    /// <summary>
    /// Works out which attribute properties the user may edit, from the control type and the data
    /// type, and publishes the result as a new EditableAttributeProperties object. A Type outside
    /// the listed cases leaves the per-type flags as a fresh object has them.
    /// </summary>
    private void ConfigureEditableProperties(CustomAttributeDS.CustomAttributeRow attr)
    {
      if (attr == null)
        return;

      EditableAttributeProperties editableProps = new EditableAttributeProperties();

      switch (attr.Type)
      {
        case (int)SearchCustomAttributeType.DropDownListBox:
          editableProps.Size = false;
          editableProps.ColumnSize = true;
          editableProps.MultipleSelection = false;
          editableProps.Mandatory = false;
          editableProps.Operator = true;
          editableProps.Values = true;
          editableProps.DefaultValue = false;
          break;
        case (int)SearchCustomAttributeType.RadioButton:
          editableProps.Size = false;
          editableProps.ColumnSize = false;
          editableProps.MultipleSelection = false;
          editableProps.Mandatory = false;
          editableProps.Operator = false;
          editableProps.Values = true;
          editableProps.DefaultValue = false;
          break;
        case (int)SearchCustomAttributeType.ListBox:
          editableProps.Size = false;
          editableProps.ColumnSize = false;
          editableProps.MultipleSelection = true;
          editableProps.Mandatory = false;
          // A ListBox offers operators only when it allows multiple selection.
          editableProps.Operator = attr.MultipleSelection;
          editableProps.Values = true;
          editableProps.DefaultValue = false;
          break;
        case (int)SearchCustomAttributeType.Checkbox:
          editableProps.Size = false;
          editableProps.ColumnSize = true;
          editableProps.MultipleSelection = false;
          editableProps.Mandatory = false;
          editableProps.Operator = false;
          editableProps.Values = true;
          editableProps.DefaultValue = false;
          break;
        case (int)SearchCustomAttributeType.SingleLineText:
        case (int)SearchCustomAttributeType.MultiLineText:
          editableProps.Size = true;
          editableProps.ColumnSize = false;
          editableProps.MultipleSelection = false;
          editableProps.Mandatory = true;
          editableProps.Operator = true;
          editableProps.Values = false;
          editableProps.DefaultValue = true;
          break;
      }

      // The error message is editable only for types whose Mandatory flag is editable (single-line
      // and multi-line text), and only while the attribute is mandatory.
      editableProps.ErrorMessage = editableProps.Mandatory && attr.Mandatory;

      var type = (ALRIDEX.Accelerator.Interfaces.SearchCustomAttributeType)attr.Type;
      // Date and Number data types are not offered for drop-down lists, multi-select list boxes or
      // multi-line text; for example, a ListBox with MultipleSelection true gets false here.
      if (type == SearchCustomAttributeType.DropDownListBox ||
        (type == SearchCustomAttributeType.ListBox && attr.MultipleSelection) ||
        (type == SearchCustomAttributeType.MultiLineText))
      {
        editableProps.DateAndNumberTypesAllowed = false;
      }
      else
      {
        editableProps.DateAndNumberTypesAllowed = true;
      }

      var dataType = (ALRIDEX.Accelerator.Interfaces.SearchCustomAttributeDataType)attr.DataType;
      // The reverse restriction: a Number or Date attribute loses operators, cannot switch to
      // Checkbox or MultiLineText, and cannot become a ListBox while MultipleSelection is set.
      // With single selection, Type_ListBox keeps its fresh-object value.
      if (dataType == SearchCustomAttributeDataType.Number ||
        dataType == SearchCustomAttributeDataType.Date)
      {
        editableProps.Operator = false;
        editableProps.Type_CheckBox = false;
        editableProps.Type_MultiLineText = false;

        if (attr.MultipleSelection)
        {
          editableProps.Type_ListBox = false;
        }
      }
      else
      {
        editableProps.Type_CheckBox = true;
        editableProps.Type_MultiLineText = true;
        editableProps.Type_ListBox = true;
      }

      VDM.EditableAttributeProperties = editableProps;
    }

    /// <summary>
    /// Publishes the value rows under the first Values row as VDM.Values. It returns early when
    /// there is no current attribute, and when there is no Values row VDM.Values keeps its previous
    /// list.
    /// </summary>
    private void BindToValues()
    {
      if (VDM.SelectedAttribute == null)
        return;

      CustomAttributeDS.CustomAttributeRow attr = (CustomAttributeDS.CustomAttributeRow)VDM.SelectedAttribute;
      if (attr == null)
      {
        VDM.Values = null;
        return;
      }

      CustomAttributeDS.ValuesRow[] valuesRows = attr.GetValuesRows();
      if (valuesRows.Length > 0)
      {
        CustomAttributeDS.ValueRow[] valueRows = valuesRows[0].GetValueRows();
        foreach (CustomAttributeDS.ValueRow valueRow in valueRows)
        {
          // Null Selected flags become false so the list always holds a boolean; this write can
          // raise Value_ListChanged and so mark the dataset as changed.
          if (valueRow.IsSelectedNull())
            valueRow.Selected = false;
        }
        VDM.Values = valueRows;
      }

    }

    /// <summary>
    /// Reacts to any change in the attribute table by recomputing edit mode and the editable flags.
    /// For an ItemChanged event that names the changed column, it then applies that column's side
    /// effects.
    /// </summary>
    private void CustomAttribute_ListChanged(object sender, ListChangedEventArgs e)
    {
      if (VDM.SelectedAttribute == null)
        return;

      UpdateEditMode();
      ConfigureEditableProperties(VDM.SelectedAttribute);

      if (e.ListChangedType == ListChangedType.ItemChanged &&
        e.PropertyDescriptor != null)
      {
        // Old default and list values were formatted for the previous data type, so both are reset
        // to the new type's default.
        if (e.PropertyDescriptor.Name == "DataType")
        {
          SetDefaultValue(VDM.SelectedAttribute);
          SetValuesToDefaults(VDM.SelectedAttribute);
        }
        // Selection rules differ by control type, so a type change clears every selection.
        if (e.PropertyDescriptor.Name == "Type")
        {
          DeselectAllValues(VDM.SelectedAttribute);
        }
        // Turning multiple selection off clears all selections instead of choosing one to keep;
        // turning it on leaves them as they are.
        if (e.PropertyDescriptor.Name == "MultipleSelection" &&
          !VDM.SelectedAttribute.MultipleSelection)
        {
          DeselectAllValues(VDM.SelectedAttribute);
        }
        // A new IndexerName pulls the matching template's settings onto the attribute.
        if (e.PropertyDescriptor.Name == "IndexerName")
        {
          ConfigureAttributeFromIndexerName(VDM.SelectedAttribute);
        }
      }
      else if (e.ListChangedType == ListChangedType.ItemMoved)
      {
        // ItemMoved also re-applies the template for the current attribute.
        ConfigureAttributeFromIndexerName(VDM.SelectedAttribute);
      }
    }

    /// <summary>
    /// Copies each non-null setting from the template with a matching IndexerName onto the
    /// attribute; with no match, nothing changes. DefaultValue and Mandatory are not copied. Each
    /// assignment raises the attribute table's ListChanged again, so copying DataType or Type
    /// triggers the default reset or the deselection handled there. IndexerName itself is never
    /// written, so that branch is not re-entered.
    /// </summary>
    private void ConfigureAttributeFromIndexerName(CustomAttributeDS.CustomAttributeRow attr)
    {
      if (attr == null)
        return;

      CustomAttributeDS.CustomAttributeRow template = VDM.SearchAttributeTemplates.CustomAttribute.FindByIndexerName(attr.IndexerName);
      if (template != null)
      {
        if (!template.IsAssociativityNull()) attr.Associativity = template.Associativity;
        if (!template.IsDataTypeNull()) attr.DataType = template.DataType;
        if (!template.IsDescriptionNull()) attr.Description = template.Description;
        if (!template.IsErrorMessageNull()) attr.ErrorMessage = template.ErrorMessage;
        if (!template.IsMultipleSelectionNull()) attr.MultipleSelection = template.MultipleSelection;
        if (!template.IsNameNull()) attr.Name = template.Name;
        if (!template.IsNumItemByColumnsNull()) attr.NumItemByColumns = template.NumItemByColumns;
        if (!template.IsSizeNull()) attr.Size = template.Size;
        if (!template.IsTypeNull()) attr.Type = template.Type;

        ConfigureEditableProperties(attr);
      }
    }

    /// <summary>
    /// sets the default value based on the data type
    /// </summary>
    /// <param name="attr"></param>
    private void SetDefaultValue(CustomAttributeDS.CustomAttributeRow attr)
    {
      if (attr == null)
        return;

      var dataType = (ALRIDEX.Accelerator.Interfaces.SearchCustomAttributeDataType)attr.DataType;
      // Example: a Date attribute gets today's date in storage format wrapped in double quotes.
      switch (dataType)
      {
        case SearchCustomAttributeDataType.Date:
          attr.DefaultValue = "\"" + DateInDatasetFormat(DateTime.Today) + "\"";
          break;
        case SearchCustomAttributeDataType.Number:
          attr.DefaultValue = "\"0\"";
          break;
        case SearchCustomAttributeDataType.String:
        default:
          attr.DefaultValue = "\"\"";
          break;
      }
    }

    /// <summary>
    /// Tracks edits to value rows. Any change refreshes edit mode. When a row becomes selected on a
    /// Checkbox, RadioButton or single-select ListBox, every other row is deselected, so only one
    /// stays selected.
    /// </summary>
    private void Value_ListChanged(object sender, ListChangedEventArgs e)
    {
      if (m_bIgnoreValueChanges)
        return;

      UpdateEditMode();

      if (e.PropertyDescriptor != null && e.PropertyDescriptor.Name == "Selected")
      {
        var attr = VDM.SelectedAttribute;
        var attrType = (ALRIDEX.Accelerator.Interfaces.SearchCustomAttributeType)attr.Type;
        // e.NewIndex is a position in the sending DataView, which maps back to the changed row.
        CustomAttributeDS.ValueRow valueRow = (CustomAttributeDS.ValueRow)((DataView)sender)[e.NewIndex].Row;

        // Example: RadioButton values A (selected) and B; selecting B clears both and re-selects
        // B, leaving only B. DropDownListBox and multi-select ListBox are left alone.
        if (valueRow.Selected &&
          (attrType == SearchCustomAttributeType.Checkbox ||
            attrType == SearchCustomAttributeType.RadioButton ||
            (!attr.MultipleSelection &&
            attrType == SearchCustomAttributeType.ListBox)))
        {
          try
          {
            // The flag is set before the writes and cleared in finally, so the events raised by
            // deselecting and re-selecting are ignored even if a write throws.
            m_bIgnoreValueChanges = true;
            DeselectAllValues(attr);
            valueRow.Selected = true;
          }
          finally
          {
            m_bIgnoreValueChanges = false;
          }
        }
      }
    }

    /// <summary>
    /// Clears Selected on every row under the first Values row, then rebinds the list.
    /// </summary>
    private void DeselectAllValues(CustomAttributeDS.CustomAttributeRow attr)
    {
      if (attr == null)
        return;

      CustomAttributeDS.ValuesRow[] valuesRows = attr.GetValuesRows();
      if (valuesRows.Length > 0)
      {
        CustomAttributeDS.ValueRow[] valueRows = valuesRows[0].GetValueRows();
        foreach (CustomAttributeDS.ValueRow valueRow in valueRows)
        {
          valueRow.Selected = false;
        }
      }
      BindToValues();
    }

    /// <summary>
    /// Operator edits affect only edit mode.
    /// </summary>
    private void Operator_ListChanged(object sender, ListChangedEventArgs e)
    {
      UpdateEditMode();
    }

    /// <summary>
    /// Edit mode mirrors whether the dataset has pending changes. PrepareAttributeForEditing runs
    /// only on the switch into edit mode, not on every later change.
    /// </summary>
    private void UpdateEditMode()
    {
      bool editMode = false;

      var ds = VDM.SearchAttributesDS;
      if (ds.HasChanges())
        editMode = true;

      if (VDM.EditMode != editMode)
      {
        VDM.EditMode = editMode;

        if (VDM.EditMode)
        {
          PrepareAttributeForEditing(VDM.SelectedAttribute);
        }
      }
    }
    
    /// <summary>
    /// Moving to null and back makes CurrentChanged fire even though the item is the same, so
    /// SearchAttributes_CurrentChanged rebuilds the flags and the values.
    /// </summary>
    private void RefreshCurrentItem()
    {
      object current = VDM.SearchAttributes.CurrentItem;
      VDM.SearchAttributes.MoveCurrentTo(null);
      VDM.SearchAttributes.MoveCurrentTo(current);
    }

    /// <summary>
    /// Works on VDM.SelectedAttribute whatever argument is passed: it drops unusable value rows,
    /// then fills in a missing error message.
    /// </summary>
    private void PrepareToSave(CustomAttributeDS.CustomAttributeRow attr)
    {
      DeleteInvalidValueRows(VDM.SelectedAttribute);
      SetErrorMessage(VDM.SelectedAttribute);
    }

    /// <summary>
    /// Deletes value rows that have no Name, or every value row when the current flags say values
    /// are not editable; for example, a SingleLineText attribute loses all its value rows.
    /// </summary>
    private void DeleteInvalidValueRows(CustomAttributeDS.CustomAttributeRow attr)
    {
      CustomAttributeDS.ValuesRow[] valuesRows = attr.GetValuesRows();
      if (valuesRows.Length > 0)
      {
        CustomAttributeDS.ValueRow[] valueRows = valuesRows[0].GetValueRows();
        foreach (CustomAttributeDS.ValueRow valueRow in valueRows)
        {
          if (string.IsNullOrEmpty(valueRow.Name) || !VDM.EditableAttributeProperties.Values)
            valueRow.Delete();
        }
      }
    }

    /// <summary>
    /// When the error message is editable but empty, the attribute's display Name becomes the
    /// message.
    /// </summary>
    private void SetErrorMessage(CustomAttributeDS.CustomAttributeRow attr)
    {
      if (VDM.EditableAttributeProperties.ErrorMessage &&
        string.IsNullOrEmpty(attr.ErrorMessage))
      {
          attr.ErrorMessage = attr.Name;
      }
    }

    /// <summary>
    /// Overwrites every value row's Value with the data type's quoted default, using the same
    /// mapping as SetDefaultValue, then rebinds.
    /// </summary>
    private void SetValuesToDefaults(CustomAttributeDS.CustomAttributeRow attr)
    {
      if (attr == null)
        return;

      var dataType = (ALRIDEX.Accelerator.Interfaces.SearchCustomAttributeDataType)attr.DataType;
      string defaultValue = "";
      switch (dataType)
      {
        case SearchCustomAttributeDataType.Date:
          defaultValue = "\"" + DateInDatasetFormat(DateTime.Today) + "\"";
          break;
        case SearchCustomAttributeDataType.Number:
          defaultValue = "\"0\"";
          break;
        case SearchCustomAttributeDataType.String:
        default:
          defaultValue = "\"\"";
          break;
      }
      
      CustomAttributeDS.ValuesRow[] valuesRows = attr.GetValuesRows();
      if (valuesRows.Length > 0)
      {
        CustomAttributeDS.ValueRow[] valueRows = valuesRows[0].GetValueRows();
        foreach (CustomAttributeDS.ValueRow valueRow in valueRows)
        {
          valueRow.Value = defaultValue;
        }
      }
      BindToValues();
    }

    /// <summary>
    /// performs the reverse of Preparetosave, sets everything back to a default that Validate can understand
    /// </summary>
    /// <param name="attr"></param>
    private void PrepareAttributeForEditing(CustomAttributeDS.CustomAttributeRow attr)
    {
      if (attr == null)
        return;

      // Only an empty default is replaced; a default that is already set is kept.
      if (string.IsNullOrEmpty(attr.DefaultValue))
      {
        SetDefaultValue(attr);
      }
    }
    #endregion ViewModel: Populate/Configure/Bind

    #region Validation
    /// <summary>
    /// Returns the localized message of the first rule that fails, or null when the attribute
    /// passes. The checks run in this order: IndexerName and Name present, reserved indexer names,
    /// uniqueness against other rows, the default value when it is editable, then each list value
    /// when values are editable.
    /// </summary>
    private string Validate(CustomAttributeDS.CustomAttributeRow attr)
    {

      // validating via presenter instead of enforceconstraints or tableadapters seems to be the recommended
      // way to go on this (#678)
      if (string.IsNullOrEmpty(attr.IndexerName))
        return MyRes.Get("SA_IndexerNameEmpty");

      if (string.IsNullOrEmpty(attr.Name))
        return MyRes.Get("SA_DisplayNameEmpty");

      // Reserved indexer names are rejected in any letter case, e.g. subj or Text.
      if (string.Equals(attr.IndexerName, "SUBJ", StringComparison.InvariantCultureIgnoreCase) ||
        string.Equals(attr.IndexerName, "TEXT", StringComparison.InvariantCultureIgnoreCase) ||
        string.Equals(attr.IndexerName, "CONT", StringComparison.InvariantCultureIgnoreCase))
        return MyRes.Get("SA_IndexerNameNotSupported");
      
      // Uniqueness is checked against every other row: IndexerName with invariant-culture case
      // folding, Name with the current culture's.
      foreach (CustomAttributeDS.CustomAttributeRow row in VDM.SearchAttributesDS.CustomAttribute.Rows)
      {
        if (row != attr)
        {
          if (string.Compare(attr.IndexerName, row.IndexerName, StringComparison.InvariantCultureIgnoreCase) == 0)
            return MyRes.Get("SA_IndexerNameInUse");

          if (string.Compare(attr.Name, row.Name, StringComparison.CurrentCultureIgnoreCase) == 0)
            return MyRes.Get("SA_DisplayNameInUse");
        }
      }

      // Default-value checks apply only where DefaultValue is editable, which is the text types.
      if (VDM.EditableAttributeProperties.DefaultValue)
      {
        string defaultValue = attr.DefaultValue;

        // A mandatory attribute may not have an empty quoted default.
        if (attr.Mandatory &&
          CustomAttributeValidator.IsEmptyInQuotes(defaultValue))
        {
          return MyRes.Get("SA_InvalidEmptyDefaultValue");
        }
        
        if (!CustomAttributeValidator.IsEmptyInQuotes(defaultValue) || attr.Mandatory)
        {
          // only validate when value is not empty or value is mandatory
          var dataType = (ALRIDEX.Accelerator.Interfaces.SearchCustomAttributeDataType)attr.DataType;
          // A default equal to InvalidDataIndicator, or a null or empty raw string on a mandatory
          // String attribute, fails with a message that names the field and is worded for the data
          // type.
          if (defaultValue == SearchAttributesConstants.InvalidDataIndicator ||
            (dataType == SearchCustomAttributeDataType.String &&
            attr.Mandatory &&
            string.IsNullOrEmpty(defaultValue)))
          {
            switch (dataType)
            {
              case SearchCustomAttributeDataType.Date:
                return string.Format(MyRes.Get("SA_InvalidDate"), MyRes.Get("SA_DefaultValue"));
              case SearchCustomAttributeDataType.Number:
                return string.Format(MyRes.Get("SA_InvalidNumber"), MyRes.Get("SA_DefaultValue"));
              case SearchCustomAttributeDataType.String:
              default:
                return string.Format(MyRes.Get("SA_InvalidWord"), MyRes.Get("SA_DefaultValue"));
            }
          }
        }
      }

      // Each value row gets the same test, but Mandatory counts only where it is editable, and the
      // message names the value row.
      if (VDM.EditableAttributeProperties.Values)
      {
        CustomAttributeDS.ValuesRow[] valuesRows = attr.GetValuesRows();
        if (valuesRows.Length > 0)
        {
          foreach (CustomAttributeDS.ValueRow valueRow in valuesRows[0].GetValueRows())
          {
            string value = valueRow.Value;
            if (!CustomAttributeValidator.IsEmptyInQuotes(value) ||
              (VDM.EditableAttributeProperties.Mandatory && attr.Mandatory))
            {
              var dataType = (ALRIDEX.Accelerator.Interfaces.SearchCustomAttributeDataType)attr.DataType;
              if (value == SearchAttributesConstants.InvalidDataIndicator ||
                (dataType == SearchCustomAttributeDataType.String &&
                VDM.EditableAttributeProperties.Mandatory &&
                attr.Mandatory &&
                string.IsNullOrEmpty(value)))
              {
                switch (dataType)
                {
                  case SearchCustomAttributeDataType.Date:
                    return string.Format(MyRes.Get("SA_InvalidDate"), valueRow.Name);
                  case SearchCustomAttributeDataType.Number:
                    return string.Format(MyRes.Get("SA_InvalidNumber"), valueRow.Name);
                  case SearchCustomAttributeDataType.String:
                  default:
                    return string.Format(MyRes.Get("SA_InvalidWord"), valueRow.Name);
                }
              }
            }
          }
        }
      }

      return null;
    }
    #endregion Validation

  }

}
