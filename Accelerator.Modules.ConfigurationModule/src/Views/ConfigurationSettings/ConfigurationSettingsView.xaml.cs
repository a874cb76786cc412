using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;
using DatePicker = Microsoft.Samples.KMoore.WPFSamples.DateControls.DatePicker;
using Accelerator.Modules.ConfigurationModule.UserControls;
using Microsoft.Samples.KMoore.WPFSamples.DateControls;
using Microsoft.Win32;

namespace Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings
{
    /// -----------------------------------------------------------------------------
    /// Project    : Accelerator
    /// Class      : Views.ConfigurationSettings.ConfigurationSettingsView
    /// -----------------------------------------------------------------------------
    /// <summary>
    /// This is the UI for the ConfigurationSettingsView
    /// </summary>
    /// -----------------------------------------------------------------------------
    public partial class ConfigurationSettingsView : AccView
    {

        #region -- Constructor(s) ---------------------------

        /// <summary>
        /// Constructor for the ConfigurationSettingsView.
        /// </summary>
        /// <remarks>Any initial setups should be done here.</remarks>
        public ConfigurationSettingsView()
            : base()
        {
            // InitializeComponent must run first so the named elements and the template selector
            // resource exist before the presenter and data context are wired up.
            InitializeComponent();
            ConfigurationSettingsPresenter presenter = new ConfigurationSettingsPresenter();
            if (presenter != null)
            {
                // Set the presenter.
                this.Presenter = presenter;
                // Set the presenter UI element for binding to commands.
                this.Presenter.CommandBindingElement = this;
                // Set the presenter esception container.
                this.Presenter.CommonDialogView = this;
                // Set the presenter/UI data model.
                this.DataContext = presenter.ConfigurationSettingsVDM;
            }
        }

        #endregion -- Constructor(s) ---

        #region -- Properties --------------------------------

        /// <summary>
        /// Gets the ConfigurationSettingsVDM.
        /// </summary>
        public ConfigurationSettingsDataModel ConfigurationSettingsVDM
        {
            get
            {
                // Returns null until the constructor has set the data context, or if it is ever
                // replaced by another type; callers below that skip the null check depend on the
                // constructor having run.
                return DataContext as ConfigurationSettingsDataModel;
            }
        }

        #endregion -- Properties -----

        /// <summary>
        /// Checks whether the user has unsaved changes in the current data.
        /// </summary>
        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            // Only the Edit activity counts as unsaved; any other activity reports no changes, and
            // args is left untouched.
            bool changesFound = false;

            if (ConfigurationSettingsVDM != null)
            {
                // If our editable List DataView collection has been modified, then we have unsaved changes.
                changesFound = (ConfigurationSettingsVDM.CurrentActivity == ConfigurationSettingsViewActivity.Edit);
                if (changesFound)
                {
                    // Fill in error message.
                    args.UnsavedItemDisplayName = MyRes.Get("View_ConfigurationSettingsTitle_Text");
                    // The pending edits are reported as surviving a change of the active object,
                    // so switching objects does not count as losing them.
                    args.IsLostIfActiveObjectChanges = false;
                }
            }

            return changesFound;
        }

        #region ListView SortListViews Events Handlers

        /// <summary>
        /// Filter Settings which have Visible attribute set to False
        /// </summary>
        private void FilterHiddenSettings(object sender, MouseButtonEventArgs e)
        {
            // Only a Control-click on the group bar toggles the filter; a plain click leaves the
            // visible-only criterion as it is.
            if((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && ConfigurationSettingsVDM != null)
            {
                ConfigurationSettingsVDM.SelectedFilterCriteria.Data.OnlyVisible = !ConfigurationSettingsVDM.SelectedFilterCriteria.Data.OnlyVisible;
                if(ConfigurationSettingsVDM.SelectedFilterCriteria.Data.OnlyVisible)
                {
                    // The filter background changes so the user can see that hidden settings are
                    // being filtered out; both brushes must exist as resources or FindResource
                    // throws.
                    ConfigurationFilter.Background = (System.Windows.Media.LinearGradientBrush)FindResource("LightBlueGradientBrush");
                }
                else
                {
                    ConfigurationFilter.Background = (System.Windows.Media.LinearGradientBrush)FindResource("GreyWhiteBrush");
                }
            }
        }

        /// <summary>
        /// Force selection of the ListViewItem when user left and right clicks on the TextBox to be editable. 
        /// </summary>
        private void PreviewMouseButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Returns null for clicks that are not inside a Value cell template, and those clicks
            // are ignored here.
            ListViewItem currentListViewItem = GetCurrentListViewItem(e.Source);
            if (currentListViewItem != null)
            {
                // To ensure a right mouse button click selects the proper item in the List Box.
                if (ConfigurationSettingsVDM.CanModify.Data)
                {
                    currentListViewItem.IsSelected = true;
                }
                else
                {
                    // Read-only users get a toggle, so clicking a selected row deselects it; users
                    // who can modify always get the row selected, so the editor stays on the row
                    // being edited.
                    currentListViewItem.IsSelected = !(currentListViewItem.IsSelected);
                }
            }
        }

        /// <summary>
        /// Event Handler to revert the change in the ListView item in case of Escape Key is pressed and trap OnKeyPress for DatePicker
        /// </summary>
        private void PreviewKeyDownEventHandler(object sender, KeyEventArgs e)
        {
            if (sender != null)
            {
                // The exact type is compared, so subclasses of TextBox or DatePicker do not get
                // this handling.
                if (sender.GetType() == typeof(TextBox) && e.Key == Key.Escape)
                {
                    // This is how we get back to the clicked Column, Row, and the TextBox.
                    ListViewItem currentListViewItem = GetCurrentListViewItem(sender);
                    if (currentListViewItem != null)
                    {
                        ConfigurationSettingEntity setting = currentListViewItem.Content as ConfigurationSettingEntity;
                        if (setting != null)
                        {
                            TextBox txtContent = sender as TextBox;
                            if (txtContent != null)
                            {
                                // Revert to the saved Value in case of escape key event
                                txtContent.Text = setting.SavedValue;
                                // Remove the error in case of revert.
                                setting.ErrorOnValidation = false;
                                // Escape restores the last saved text and clears the error, so the
                                // LostFocus binding later pushes the saved value back rather than
                                // the bad one.
                                setting.ErrorText = string.Empty;
                            }
                        }
                    }
                }
                // Trap keydown only for DatePicker
                else if (sender.GetType() == typeof(DatePicker))
                {
                    // Find out the sender is DatePicker. If yes trap the Key event else do nothing
                    DatePicker datePicker = sender as DatePicker;
                    if (datePicker != null)
                    {
                        // extract the key pressed into key string and compare with expected key
                        // this is to have both normal as well as numpad delete key handling
                        string keyString = ((e.Key == Key.System) ? e.SystemKey : e.Key).ToString();
                        // Delete and Backspace clear the date to null; every other key is
                        // swallowed below, so the date can be changed only through the picker
                        // itself.
                        if (keyString == Key.Delete.ToString() || keyString == Key.Back.ToString())
                        {
                            datePicker.Value = null;
                        }
                        // Handled to stop default datepicker behaviour
                        e.Handled = true;
                    }
                } //datepicker
            }
        }

        /// <summary>
        /// Display the editable TextBox on ListView item TextBlock is selected.
        /// </summary>
        private void OnListViewItemFocus(object sender, RoutedEventArgs e)
        {
            // This is how we get back to the clicked Column, Row, and the TextBox.
            ListViewItem currentListViewItem = GetCurrentListViewItem(e.Source);

            // Only PreviewLostKeyboardFocus from a TextBox inside a list row is validated; other
            // routed events reaching this handler pass through.
            if (currentListViewItem != null && e.RoutedEvent.Name == "PreviewLostKeyboardFocus" && sender.GetType() == typeof(TextBox))
            {
                TextBox txtContent = sender as TextBox;
                ConfigurationSettingEntity setting = currentListViewItem.Content as ConfigurationSettingEntity;
                // Validation is performed when user tries to change the focus from the TextBlock to another TextBlock
                // If there is an error then do not lost the focus of the current TextBox
                if (setting != null && txtContent != null)
                {
                    // Only Integer and String are validated; any other type leaves
                    // e.Handled false, so focus is always allowed to move.
                    DataTypeEnum dataTypeEnum = (DataTypeEnum)setting.TypeID;
                    switch (dataTypeEnum)
                    {
                        case DataTypeEnum.Integer:
                            // Returns true on error, and setting e.Handled on
                            // PreviewLostKeyboardFocus cancels the focus change so the user stays
                            // in the invalid box.
                            e.Handled = ValidateIntegerValue(setting, txtContent.Text);
                            break;
                        case DataTypeEnum.String:
                            e.Handled = ValidateStringValue(setting, txtContent.Text);
                            break;
                    }
                    // Handled means error so stay focus on the same TextBox
                    if (e.Handled)
                    {
                        // Forces focus back as well as cancelling the move, so the caret stays in
                        // the box that holds the error.
                        txtContent.Focus();
                    }
                    // Disable / Enable save button only for the error editable case
                    ConfigurationSettingsVDM.IsInputValid = !setting.ErrorOnValidation;
                }
            }
        }

        /// <summary>
        /// Display the Save and Revert context menu when Item from the ListView is selected
        /// </summary>
        private void ConfigurationSettingsListViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListView lv = e.Source as ListView;
            if (lv != null && ConfigurationSettingsVDM != null)
            {
                // When selected items count is 0 then buttons save and revert will not be enabled
                if (lv.SelectedItems.Count == 0)
                {
                    // Zero selected rows disables the revert button, whatever the modify
                    // permission.
                    ConfigurationSettingsVDM.ConfigurationSettingsList.Enabled = false;
                }
                else
                {
                    ConfigurationSettingsVDM.ConfigurationSettingsList.Enabled = ConfigurationSettingsVDM.CanModify.Data;
                }
            }
        }
        #endregion

        #region ListView Bottom Button Events Handler

        /// <summary>
        /// Select all the items in the ListView
        /// </summary>
        private void SelectAllClick(object sender, RoutedEventArgs e)
        {
            // Selecting everything enables revert only if the user can modify; SelectAll may also
            // raise SelectionChanged, which applies the same rule.
            ConfigurationSettingsListView.SelectAll();
            if (ConfigurationSettingsVDM.ConfigurationSettingsList != null)
            {
                ConfigurationSettingsVDM.ConfigurationSettingsList.Enabled = ConfigurationSettingsVDM.CanModify.Data;
            }
        }

        /// <summary>
        /// Clear the entire selection in the ListView
        /// </summary>
        private void ClearAllClick(object sender, RoutedEventArgs e)
        {
            // With nothing selected, revert is always disabled.
            ConfigurationSettingsListView.UnselectAll();
            if (ConfigurationSettingsVDM.ConfigurationSettingsList != null)
            {
                ConfigurationSettingsVDM.ConfigurationSettingsList.Enabled = false;
            }
        }

        /// <summary>
        /// Revert the selected settings to their default values.
        /// </summary>
        private void RevertToDefaultClick(object sender, RoutedEventArgs e)
        {
            foreach (ConfigurationSettingEntity device in ConfigurationSettingsListView.SelectedItems)
            {
                // Only the selected rows are reverted; LastModification is cleared and the
                // RevertToDefault flag is set so the revert can be told apart from an ordinary
                // edit.
                device.Value = device.DefaultValue;
                device.LastModification = string.Empty;
                device.RevertToDefault = true;
            }
        }
        #endregion


        #region Item Template (File) Specific Events

        /// <summary>
        /// Browse button click on ListView Item when Item = File.
        /// </summary>
        private void BrowseButtonClick(object sender, RoutedEventArgs e)
        {
            //create the open file dialog
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = MyRes.Get("View_UploadFile_Title_Text");
            dlg.Filter = MyRes.Get("View_UploadFile_Filter_Text");
            // The dialog always opens at the root of drive C: rather than at the last folder used.
            dlg.InitialDirectory = @"c:\";
            dlg.CheckPathExists = true;
            dlg.Multiselect = false;

            //show the open file dialog.
            dlg.ShowDialog();
            // A cancelled dialog leaves FileName empty, so nothing changes; the return value of
            // ShowDialog is not checked.
            if (!string.IsNullOrEmpty(dlg.FileName))
            {
                string filePath = dlg.FileName;
                // This is how we get back to the clicked Column, Row, and the TextBox.
                ListViewItem currentListViewItem = GetCurrentListViewItem(sender);
                if (currentListViewItem != null)
                {
                    ConfigurationSettingEntity setting = currentListViewItem.Content as ConfigurationSettingEntity;
                    if (setting != null)
                    {
                        // Reset the flag before validation (necessary when the error gets uploaded while browsing)
                        setting.ErrorText = string.Empty;
                        // Clearing the old error first means a good upload removes the error left
                        // by an earlier bad one.
                        setting.ErrorOnValidation = false;
                        // Validation
                        StreamReader tr = null;
                        try
                        {
                            FileInfo fi = new FileInfo(filePath);
                            // The limits are checked against the size in bytes; a negative minimum
                            // counts as 0 and a maximum of 0 means no upper limit. For example,
                            // min -5 and max 0 accepts any file, while min 10 and max 100 rejects
                            // a 120-byte file.
                            if (fi.Length >= Math.Max(setting.MinimumValue, 0)
                                && (setting.MaximumValue == 0
                                || fi.Length <= setting.MaximumValue))
                            {
                                // Open the file and reads the content
                                tr = new StreamReader(filePath);
                                // Assign the content to Value
                                setting.Value = tr.ReadToEnd();
                            }
                            else
                            {
                                // The message shows the raw limits, so a negative minimum or a
                                // zero maximum appears as it is stored.
                                setting.ErrorText = string.Format(MyRes.Get("View_UploadFile_InvalidFileSize_Text"), setting.MinimumValue, setting.MaximumValue);
                                setting.ErrorOnValidation = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors from file access or reading, such as a missing file or denied
                            // access, become a validation error on the row instead of reaching the
                            // user as an exception.
                            setting.ErrorText = string.Format(MyRes.Get("View_UploadFile_Exception_Text"), ex.Message);
                            setting.ErrorOnValidation = true;
                        }
                        finally
                        {
                            if (tr != null)
                            {
                                // The reader is closed in finally so the file is released even
                                // when reading throws.
                                tr.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SaveAs button click on ListViewItem when Item = File.
        /// </summary>
        private void SaveAsClick(object sender, RoutedEventArgs e)
        {
            // Read-only users cannot export; the button stays visible but does nothing for them.
            if (sender != null && ConfigurationSettingsVDM.CanModify.Data)
            {
                // This is how we get back to the clicked Column, Row, and the TextBox.
                ListViewItem currentListViewItem = GetCurrentListViewItem(sender);
                if (currentListViewItem != null)
                {
                    ConfigurationSettingEntity setting = currentListViewItem.Content as ConfigurationSettingEntity;
                    if (setting != null)
                    {
                        // Reset the error
                        setting.ErrorText = string.Empty;
                        setting.ErrorOnValidation = false;
                        // An empty value has nothing to save, so no dialog is shown.
                        if (!string.IsNullOrEmpty(setting.Value))
                        {
                            //create the save file dialog
                            SaveFileDialog dlg = new SaveFileDialog();
                            dlg.ValidateNames = true;
                            dlg.Filter = MyRes.Get("View_SaveFile_Filter_Text");
                            dlg.InitialDirectory = @"c:\";
                            dlg.CheckPathExists = true;
                            dlg.CreatePrompt = true;
                            dlg.DefaultExt = ".txt";
                            dlg.Title = MyRes.Get("View_SaveFile_Title_Text");
                            // The setting name is offered as the file name; names with characters
                            // that are not valid in paths are caught by ValidateNames.
                            dlg.FileName = setting.Name;
                            //show the save file dialog and save the file.
                            if (dlg.ShowDialog() != true)
                            {
                                // Cancelling leaves the error cleared above, and nothing is
                                // written.
                                return;
                            }
                            StreamWriter tw = null;
                            try
                            {
                                // The file is written as UTF-16 with a byte-order mark and
                                // replaces any existing file, since append is false.
                                tw = new StreamWriter(dlg.FileName, false, Encoding.Unicode);
                                tw.Write(setting.Value);
                                tw.Flush();
                            }
                            catch (Exception ex)
                            {
                                setting.ErrorText = string.Format(MyRes.Get("View_SaveFile_Exception_Text"), ex.Message);
                                setting.ErrorOnValidation = true;
                            }
                            finally
                            {
                                if (tw != null)
                                {
                                    tw.Close();
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region ExpanderListView Events Handlers

        /// <summary>
        /// Revert the change when the Expander section is collapsed, if there are errors.
        /// </summary>
        private void ConfigurationSettingsListView_Collapsed(object sender, RoutedEventArgs e)
        {
            // Collapsing only acts while an input error is pending; valid edits are left alone.
            if (!ConfigurationSettingsVDM.IsInputValid)
            {
                foreach (ConfigurationSettingEntity setting in ConfigurationSettingsVDM.ConfigurationSettingsList.Data)
                {
                    // OriginalSource is assumed to be a Control; if it is not, originalControl is
                    // null and reading DataContext throws.
                    Control originalControl = e.OriginalSource as Control;
                    CollectionViewGroup collectionViewGroup = originalControl.DataContext as CollectionViewGroup;
                    if (collectionViewGroup != null
                        && setting.ErrorOnValidation
                        && string.Compare(collectionViewGroup.Name.ToString(), setting.SectionName, true) == 0)
                    {
                        // Revert back the change
                        setting.Value = setting.SavedValue;
                        setting.ErrorOnValidation = false;
                        setting.ErrorText = string.Empty;
                        break;
                    }
                }
                // Reset the save button to clickable state
                ConfigurationSettingsVDM.IsInputValid = true;
            }
        }
        #endregion

        #region ConfigurationSetting Item Validation
        /// <summary>
        /// Validate the number once the textbox loses the focus
        /// </summary>
        private bool ValidateIntegerValue(ConfigurationSettingEntity setting, string newValue)
        {
            // Reset the error
            setting.ErrorText = string.Empty;
            setting.ErrorOnValidation = false;
            // Check for digit characters only, including full-width digits
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[\d,\uFF10-\uFF19]+$");
            if (!regex.IsMatch(newValue))
            {
                setting.ErrorText = string.Format(MyRes.Get("View_ValidateInteger_NumberRange_Text"), setting.MinimumValue, setting.MaximumValue);
                setting.ErrorOnValidation = true;
            }
            else
            {
                try
                {
                    // Convert the string to int

                    int newIntValue = int.Parse(newValue);

                    // Both limits are inclusive, and unlike the string and file checks, a maximum
                    // of 0 is not treated as unlimited here.
                    if (newIntValue < setting.MinimumValue || newIntValue > setting.MaximumValue)
                    {
                        //{0} ~ {1}
                        setting.ErrorText = string.Format(MyRes.Get("View_ValidateInteger_NumberRange_Text"), setting.MinimumValue, setting.MaximumValue);
                        setting.ErrorOnValidation = true;
                    }
                }
                catch
                {
                    //{0} ~ {1}
                    setting.ErrorText = string.Format(MyRes.Get("View_ValidateInteger_NumberRange_Text"), setting.MinimumValue, setting.MaximumValue);
                    setting.ErrorOnValidation = true;
                }
            }
            // true means invalid; the caller uses this to keep focus in the box.
            return setting.ErrorOnValidation;
        }


        /// <summary>
        /// Validate the string with Length once the textblock loses the focus
        /// </summary>
        private bool ValidateStringValue(ConfigurationSettingEntity setting, string newValue)
        {
            // Reset the error
            setting.ErrorText = string.Empty;
            setting.ErrorOnValidation = false;

            // Check for the String character length
            if (newValue.Length < Math.Max(setting.MinimumValue, 0)
                    || (setting.MaximumValue != 0 && newValue.Length > setting.MaximumValue))
            {
                //{0} ~ {1}
                setting.ErrorText = string.Format(MyRes.Get("View_ValidateString_StringLength_Text"), setting.MinimumValue, setting.MaximumValue);
                setting.ErrorOnValidation = true;
            }

            return setting.ErrorOnValidation;
        }

        #endregion

        #region ListView Helpers

        /// <summary>
        /// Gets the ListViewItem that hosts the given element of a GridView cell template.
        /// </summary>
        private ListViewItem GetCurrentListViewItem(object child)
        {
            FrameworkElement element = child as FrameworkElement;
            if (element != null)
            {
                // The cell template content is hosted by a ContentPresenter inside the row presenter.
                ContentPresenter cellPresenter = element.TemplatedParent as ContentPresenter;
                if (cellPresenter != null)
                {
                    // The cell's ContentPresenter is a child of the GridViewRowPresenter, whose
                    // templated parent is the ListViewItem.
                    GridViewRowPresenter rowPresenter = cellPresenter.Parent as GridViewRowPresenter;
                    if (rowPresenter != null)
                    {
                        return rowPresenter.TemplatedParent as ListViewItem;
                    }
                }
            }
            return null;
        }

        #endregion
    }
}
