/*
 * Code-behind for the department details panel in case administration. It exposes the case, a
 * department entity, a principal table and five commands as bindable dependency properties, and
 * works through the CaseManageViewDataModel held in DataContext. When one of three attribute combo
 * boxes loses focus, it either stores the picked attribute's id as that slot's default value or,
 * for typed text, sets the default to -1 and then checks the text. Valid text is queued in
 * NewAttributes under the slot number 1, 2 or 3; invalid text puts the slot's validator into an
 * error state. NewAttributes is emptied each time the control loads, and the text-input handler
 * can move the model into edit mode.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ALRIDEX.Accelerator.Interfaces;
using static ALRIDEX.Accelerator.Security.Principals;
using Accelerator.Modules.CaseAdministrationModule.Views;
using Accelerator.Modules.CaseAdministrationModule.Constants;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.CaseAdministrationModule.UserControls
{
  /// <summary>
  /// Interaction logic for DepartmentDetailsView.xaml
  /// </summary>
  public partial class DepartmentDetailsView : UserControl
  {
    public DepartmentDetailsView()
    {
      InitializeComponent();

      // The handler runs on every Loaded event, not only the first, so queued attribute texts are
      // cleared again whenever the control is shown.
      this.Loaded += new RoutedEventHandler(DepartmentDetailsView_Loaded);
      
    }

    /// <summary>
    /// Null when DataContext is missing or of another type, which is why the handlers check it
    /// before use.
    /// </summary>
    public CaseManageViewDataModel CaseManageVDM
    {
      get { return this.DataContext as CaseManageViewDataModel; }
    }

    /// <summary>
    /// Drops texts queued for new attributes, so entries typed during an earlier showing are not
    /// saved with the current case.
    /// </summary>
    private void DepartmentDetailsView_Loaded(object sender, RoutedEventArgs e)
    {
      // clean up dictionary
      if (this.CaseManageVDM != null)
      {
        this.CaseManageVDM.NewAttributes.Clear();
      }
    }

    /// <summary>
    /// Case, DeptEntity, Principals and the five commands are registered with no metadata, so each
    /// defaults to null and has no change callback; their values live in the dependency property
    /// store, not in fields.
    /// </summary>
    public CaseEntity Case
    {
      get { return (CaseEntity)GetValue(CaseProperty); }
      set { SetValue(CaseProperty, value); }
    }
    // Using a DependencyProperty as the backing store for Case.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty CaseProperty =
        DependencyProperty.Register("Case", typeof(CaseEntity), typeof(DepartmentDetailsView));


    /// <summary>
    /// The LostFocus handler writes default values to CaseManageVDM.ActiveCase.Data.DeptEntity, not
    /// to this property.
    /// </summary>
    public DepartmentDetailsEntity DeptEntity
    {
      get { return (DepartmentDetailsEntity)GetValue(DeptEntityProperty); }
      set { SetValue(DeptEntityProperty, value); }
    }

    // Using a DependencyProperty as the backing store for DeptEntity.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty DeptEntityProperty =
        DependencyProperty.Register("DeptEntity", typeof(DepartmentDetailsEntity), typeof(DepartmentDetailsView));

    public tblPrincipalDataTable Principals
    {
      get { return (tblPrincipalDataTable)GetValue(PrincipalsProperty); }
      set { SetValue(PrincipalsProperty, value); }
    }
    // Using a DependencyProperty as the backing store for Principals.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty PrincipalsProperty =
        DependencyProperty.Register("Principals", typeof(tblPrincipalDataTable), typeof(DepartmentDetailsView));


    /// <summary>
    /// The command properties only hold values set from outside; nothing in this class executes
    /// them.
    /// </summary>
    public RoutedUICommand CommandSaveCase
    {
      get { return (RoutedUICommand)GetValue(CommandSaveCaseProperty); }
      set { SetValue(CommandSaveCaseProperty, value); }
    }
    // Using a DependencyProperty as the backing store for CommandSaveCase.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty CommandSaveCaseProperty =
        DependencyProperty.Register("CommandSaveCase", typeof(RoutedUICommand), typeof(DepartmentDetailsView));


    public RoutedUICommand CommandCancelCase
    {
      get { return (RoutedUICommand)GetValue(CommandCancelCaseProperty); }
      set { SetValue(CommandCancelCaseProperty, value); }
    }
    // Using a DependencyProperty as the backing store for CommandCancelCase.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty CommandCancelCaseProperty =
        DependencyProperty.Register("CommandCancelCase", typeof(RoutedUICommand), typeof(DepartmentDetailsView));

    public RoutedUICommand CommandAddUser
    {
      get { return (RoutedUICommand)GetValue(CommandAddUserProperty); }
      set { SetValue(CommandAddUserProperty, value); }
    }
    // Using a DependencyProperty as the backing store for CommandAddUser.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty CommandAddUserProperty =
            DependencyProperty.Register("CommandAddUser", typeof(RoutedUICommand), typeof(DepartmentDetailsView));

    public RoutedUICommand CommandSynchroniseArchives
    {
        get { return (RoutedUICommand)GetValue(CommandSynchroniseArchivesProperty); }
        set { SetValue(CommandSynchroniseArchivesProperty, value); }
    }
    // Using a DependencyProperty as the backing store for CommandSynchroniseArchives.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty CommandSynchroniseArchivesProperty =
            DependencyProperty.Register("CommandSynchroniseArchives", typeof(RoutedUICommand), typeof(DepartmentDetailsView));

    public RoutedUICommand CommandRefreshArchives
    {
        get { return (RoutedUICommand)GetValue(CommandRefreshArchivesProperty); }
        set { SetValue(CommandRefreshArchivesProperty, value); }
    }
    // Using a DependencyProperty as the backing store for CommandRefreshArchives.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty CommandRefreshArchivesProperty =
            DependencyProperty.Register("CommandRefreshArchives", typeof(RoutedUICommand), typeof(DepartmentDetailsView));

    #region Event handlers
    /// <summary>
    /// Shared by the three attribute combo boxes and told apart by control name. If the event
    /// source is not a ComboBox or there is no view data model, nothing happens.
    /// </summary>
    private void _attribute_LostFocus(object sender, RoutedEventArgs e)
    {
      //validate attribute
      ComboBox _cb = e.Source as ComboBox;

      if (null != this.CaseManageVDM && _cb != null)
      {
        // Null when nothing is selected; AttributeId is only read below when SelectedIndex is not
        // -1.
        CaseAttributesEntity caseAttribEntity = (CaseAttributesEntity)_cb.SelectedItem;
       
        // NB! Important to call this AFTER extracting CaseEntity
        this.CaseManageVDM.CaseValidators.Validate(true);
        // Matches on the combo box's x:Name, so renaming a box in XAML silently skips its case,
        // and any other name does nothing.
        switch (_cb.Name)
        {
          case "_attribute_1":
            // An index of -1 means the box holds typed text that is not one of the listed
            // attributes, or no text at all.
            if (_cb.SelectedIndex != -1)
            {
              // A picked list item stores its attribute id as the slot's default value.
              this.CaseManageVDM.ActiveCase.Data.DeptEntity.Attrib_1_DefaultValue = caseAttribEntity.AttributeId;
            }
            else
            {
              // -1 marks the slot as having no existing attribute. For example, typing "Region"
              // that passes IsValidAttribute gives a default of -1, NewAttributes[1] = "Region",
              // and a cleared validator.
              this.CaseManageVDM.ActiveCase.Data.DeptEntity.Attrib_1_DefaultValue = -1;
              if (this._attribute_1.Text != "")
              {
                if (this.CaseManageVDM.IsValidAttribute(this._attribute_1.Text))
                {
                  // Removing any earlier entry first keeps one queued text per slot, so editing
                  // the text again replaces it instead of adding a second one.
                  if (this.CaseManageVDM.NewAttributes.ContainsKey(1))
                    this.CaseManageVDM.NewAttributes.Remove(1);

                  this.CaseManageVDM.NewAttributes.Add(1, this._attribute_1.Text);
                  // Clearing Relevant and setting Severity back to None drops any error left from an
                  // earlier invalid entry.
                  this.CaseManageVDM.Valid_Attrib_1.Relevant = false;
                  this.CaseManageVDM.Valid_Attrib_1.Severity = ValidateSeverity.None; // force update
                }
                else
                {
                  // Marks the slot's validator as a relevant error with the localized attribute
                  // message.
                  this.CaseManageVDM.Valid_Attrib_1.Relevant = true;
                  this.CaseManageVDM.Valid_Attrib_1.Severity = ValidateSeverity.Error;
                  this.CaseManageVDM.Valid_Attrib_1.Description = CasesRes.Get("Validation_Attribute");
                }
              }
              else
              {
                // Clearing the box also drops any text queued for slot 1.
                this.CaseManageVDM.NewAttributes.Remove(1);   
              }
            }
            break;

          // Same steps as slot 1, using Attrib_2_DefaultValue, Valid_Attrib_2 and key 2.
          case "_attribute_2":
            if (_cb.SelectedIndex != -1)
            {
              this.CaseManageVDM.ActiveCase.Data.DeptEntity.Attrib_2_DefaultValue = caseAttribEntity.AttributeId;
            }
            else
            {
              this.CaseManageVDM.ActiveCase.Data.DeptEntity.Attrib_2_DefaultValue = -1;
              if (this._attribute_2.Text != "")
              {
                if (this.CaseManageVDM.IsValidAttribute(this._attribute_2.Text))
                {
                  if (this.CaseManageVDM.NewAttributes.ContainsKey(2))
                    this.CaseManageVDM.NewAttributes.Remove(2);

                  // The key is the slot number, which ties the queued text to Attrib_2.
                  this.CaseManageVDM.NewAttributes.Add(2, this._attribute_2.Text);
                  this.CaseManageVDM.Valid_Attrib_2.Relevant = false;
                  this.CaseManageVDM.Valid_Attrib_2.Severity = ValidateSeverity.None; // force update
                }
                else
                {
                  this.CaseManageVDM.Valid_Attrib_2.Relevant = true;
                  this.CaseManageVDM.Valid_Attrib_2.Severity = ValidateSeverity.Error;
                  this.CaseManageVDM.Valid_Attrib_2.Description = CasesRes.Get("Validation_Attribute");
                }
              }
              else
              {
                this.CaseManageVDM.NewAttributes.Remove(2);
              }
            }
            break;

          // Same steps as slot 1, using Attrib_3_DefaultValue, Valid_Attrib_3 and key 3.
          case "_attribute_3":
            if (_cb.SelectedIndex != -1)
            {
              this.CaseManageVDM.ActiveCase.Data.DeptEntity.Attrib_3_DefaultValue = caseAttribEntity.AttributeId;
            }
            else
            {
              this.CaseManageVDM.ActiveCase.Data.DeptEntity.Attrib_3_DefaultValue = -1;
              if (this._attribute_3.Text != "")
              {
                if (this.CaseManageVDM.IsValidAttribute(this._attribute_3.Text))
                {
                  if (this.CaseManageVDM.NewAttributes.ContainsKey(3))
                    this.CaseManageVDM.NewAttributes.Remove(3);

                  this.CaseManageVDM.NewAttributes.Add(3, this._attribute_3.Text);

                  // As in slot 1, setting Severity to None after clearing Relevant drops an error
                  // left by an earlier invalid entry.
                  this.CaseManageVDM.Valid_Attrib_3.Relevant = false;
                  this.CaseManageVDM.Valid_Attrib_3.Severity = ValidateSeverity.None; // force update
                }
                else
                {
                  this.CaseManageVDM.Valid_Attrib_3.Relevant = true;
                  this.CaseManageVDM.Valid_Attrib_3.Severity = ValidateSeverity.Error;
                  this.CaseManageVDM.Valid_Attrib_3.Description = CasesRes.Get("Validation_Attribute");
                }
              }
              else
              {
                this.CaseManageVDM.NewAttributes.Remove(3);
              }
            }
            break;
        }
      }
    }
    #endregion

    /// <summary>
    /// Typing switches CurrentActivity to EditCase only while CanMonitorChanges is true and the
    /// activity is neither EditCase nor CreateCase. During CreateCase it stays CreateCase, and with
    /// monitoring off nothing changes.
    /// </summary>
    private void _attribute_1_TextInput(object sender, TextCompositionEventArgs e)
    {
      if (CaseManageVDM.CanMonitorChanges) 
        if (CaseManageVDM.CurrentActivity != CaseActivity.EditCase && CaseManageVDM.CurrentActivity != CaseActivity.CreateCase)
          CaseManageVDM.CurrentActivity = CaseActivity.EditCase;


    }

  }

  /// <summary>
  /// Adds no members, so it behaves exactly like an ItemsControl under its own type name.
  /// </summary>
  public class Node : ItemsControl
  {
  }
}
