/*
 * Code-behind for a WPF detail view that edits the active department attribute: its behaviour, set
 * through three radio buttons, and its list of named values. The DataContext is the attributes
 * data model, and every handler reads and writes that model through DepartmentAttributesVDM. On
 * load the view subscribes once to changes of the active attribute, and it syncs the radio buttons
 * and menu state on every load and whenever the attribute's Data is replaced. Values are added and
 * edited through a modal dialog built in code, whose validation handler rejects duplicate names
 * regardless of case. A delete only marks a value Removed, and then moves the selection to a
 * neighbouring value that is not Removed.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes
{
    public partial class DepartmentAttributesDetailsView : AccView
    {
        /// <summary>
        /// Yields null when the DataContext is missing or of another type. Only View_Loaded checks
        /// for null; the other handlers dereference it directly, so they assume the data model is
        /// in place.
        /// </summary>
        public DepartmentAttributesDataModel DepartmentAttributesVDM
        {
            get { return this.DataContext as DepartmentAttributesDataModel; }
        }

        /// <summary>
        /// Loaded can fire each time the view re-enters the visual tree, so this flag keeps the
        /// PropertyChanged subscription from being added twice. It is set even when the data model
        /// was null, so a later load then does not subscribe.
        /// </summary>
        private bool _viewInitialized;

        /// <summary>
        /// Holds the value open in the edit dialog, or null while a new value is being added;
        /// ValidateAttributeValue reads it so that a value is not compared with itself.
        /// </summary>
        private DepartmentAttributeValueEntity _editedAttributeValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DepartmentAttributesDetailsView"/> class.
        /// </summary>
        public DepartmentAttributesDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Performs initializing
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">RoutedEventArgs.</param>
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);
            if (!_viewInitialized)
            {
                if (DepartmentAttributesVDM != null)
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.PropertyChanged += ActiveDepartmentAttributeChanged;

                _viewInitialized = true;
            }

            // Runs on every load, not only the first, so the radio buttons and menu items match
            // the current data whenever the view is shown again.
            if (DepartmentAttributesVDM != null)
                SetScreenLayoutForActiveDepartmentAttribute();
        }

        private void ActiveDepartmentAttributeChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only replacement of the whole Data object with a non-null value triggers a refresh;
            // changes reported under any other property name are ignored.
            if (DepartmentAttributesVDM.ActiveDepartmentAttribute.Data != null && e.PropertyName == "Data")
            {
                SetScreenLayoutForActiveDepartmentAttribute();
            }
        }

        private void SetCurrentActivityOnFocus(object sender, RoutedEventArgs e)
        {
            // Only the first focus while viewing has an effect: it disables the attribute list and
            // switches to Edit. In any other activity this handler changes nothing.
            if (DepartmentAttributesVDM.CurrentActivity == DepartmentAttributesActivity.View)
            {
                DepartmentAttributesVDM.DepartmentAttributesList.Enabled = false;
                DepartmentAttributesVDM.CurrentActivity = DepartmentAttributesActivity.Edit;
            }
        }

        private void RadioButtonChecked(object sender, RoutedEventArgs e)
        {
            RadioButton button = sender as RadioButton;
            // Maps the button that raised Checked to the matching BehaviourID. The change is
            // ignored when no attribute is active, and a sender that is none of the three buttons
            // leaves the behaviour unchanged.
            if ((button != null) && (DepartmentAttributesVDM.ActiveDepartmentAttribute.Data != null))
            {
                if (button == DoNothing)
                {
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.BehaviourID = DepartmentAttributeBehaviorEnum.DoNothing;
                }
                else if (button == CopyToChildrenIfNotSet)
                {
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.BehaviourID = DepartmentAttributeBehaviorEnum.CopyToChildrenIfNotSet;
                }
                else if (button == OverrideChildren)
                {
                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.BehaviourID = DepartmentAttributeBehaviorEnum.OverrideChildren;
                }
            }
        }

        private void NewAttributeValue(object sender, RoutedEventArgs e)
        {
            if (DepartmentAttributesVDM.ActiveDepartmentAttribute.Data != null)
            {
                // With no edited value, the duplicate check compares the new name against every
                // existing value.
                _editedAttributeValue = null;
                DepartmentAttributesVDM.NewAttributeValueName.Data = string.Empty;
                DepartmentAttributesVDM.NewAttributeValueDescription.Data = string.Empty;
                DepartmentAttributesVDM.ValidAttributeValueName.Validate(false);

                AccCustomDialogResult result = CreateCustomDialog();
                if (result == AccCustomDialogResult.Affirmative)
                {
                    // An attribute may have no Values collection yet. It is created only after the
                    // dialog is confirmed, so a cancelled dialog leaves it null.
                    if (DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.Values == null)
                    {
                        DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.Values = new System.Collections.ObjectModel.ObservableCollection<DepartmentAttributeValueEntity>();
                    }

                    DepartmentAttributeValueEntity attribute = new DepartmentAttributeValueEntity();
                    attribute.Name = DepartmentAttributesVDM.NewAttributeValueName.Data;
                    attribute.Description = DepartmentAttributesVDM.NewAttributeValueDescription.Data;
                    // A value stays Added even if it is edited before saving, because the edit
                    // handler only moves Unmodified to Modified.
                    attribute.State = DepartmentAttributeValueStateEnum.Added;

                    DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.Values.Add(attribute);
                    DepartmentAttributesVDM.CurrentActivity = DepartmentAttributesActivity.Edit;
                    // Selecting the new value also raises AttributeValueListSelectionChanged,
                    // which enables the edit and delete menu items.
                    AttributeValueList.SelectedItem = attribute;
                }
            }
        }

        private void EditAttributeValue(object sender, RoutedEventArgs e)
        {
            // Opens the dialog prefilled with the selected value's name and description. The
            // entity itself is changed only on Affirmative, so a cancel leaves it as it was.
            DepartmentAttributeValueEntity attribute = AttributeValueList.SelectedItem as DepartmentAttributeValueEntity;
            if (attribute != null)
            {
                _editedAttributeValue = attribute;
                DepartmentAttributesVDM.NewAttributeValueName.Data = attribute.Name;
                DepartmentAttributesVDM.NewAttributeValueDescription.Data = attribute.Description;
                DepartmentAttributesVDM.ValidAttributeValueName.Validate(false);

                AccCustomDialogResult result = CreateCustomDialog();
                if (result == AccCustomDialogResult.Affirmative)
                {
                    attribute.Name = DepartmentAttributesVDM.NewAttributeValueName.Data;
                    attribute.Description = DepartmentAttributesVDM.NewAttributeValueDescription.Data;

                    // Only values that already exist in storage become Modified. Added values keep
                    // Added, and Removed values keep Removed.
                    if (attribute.State == DepartmentAttributeValueStateEnum.Unmodified)
                    {
                        attribute.State = DepartmentAttributeValueStateEnum.Modified;
                    }
                    DepartmentAttributesVDM.CurrentActivity = DepartmentAttributesActivity.Edit;
                }
            }
        }

        private void DeleteAttributeValue(object sender, RoutedEventArgs e)
        {
            // The value stays in the collection and in the list. Only its state changes, so the
            // next selection is computed while it still sits at its original index.
            DepartmentAttributeValueEntity attribute = AttributeValueList.SelectedItem as DepartmentAttributeValueEntity;
            if (attribute != null)
            {
                attribute.State = DepartmentAttributeValueStateEnum.Removed;
                DepartmentAttributesVDM.CurrentActivity = DepartmentAttributesActivity.Edit;
                SetNextSelectedValue();
            }
        }

        private void AttributeValueListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Edit and delete make sense only with a selected value, so both menu items follow
            // whether anything is selected.
            if (AttributeValueList.SelectedIndex != -1)
            {
                MenuEditAttributeValue.IsEnabled = true;
                MenuDeleteAttributeValue.IsEnabled = true;
            }
            else
            {
                MenuEditAttributeValue.IsEnabled = false;
                MenuDeleteAttributeValue.IsEnabled = false;
            }
        }

        private void ValidateAttributeValue(object sender, AccValidationCollection validators)
        {
            // The duplicate check runs only when the name has no error yet, so an existing error
            // is left in place. Values marked Removed are still in the collection and are compared
            // too. The comparison ignores case, so "Red" clashes with an existing "red".
            if ((DepartmentAttributesVDM.ValidAttributeValueName.Severity == ValidateSeverity.None)
                && (DepartmentAttributesVDM.ActiveDepartmentAttribute.Data != null)
                && (DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.Values != null))
            {
                DepartmentAttributeValueEntity attributeValue = _editedAttributeValue;
                foreach (DepartmentAttributeValueEntity attribute in DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.Values)
                {
                    // The value being edited is skipped, so an edited value does not
                    // clash with its own name.
                    if (!ReferenceEquals(attributeValue, attribute))
                    {
                        if (string.Compare(attribute.Name, DepartmentAttributesVDM.NewAttributeValueName.Data, true) == 0)
                        {
                            DepartmentAttributesVDM.ValidAttributeValueName.Severity = ValidateSeverity.Error;
                            DepartmentAttributesVDM.ValidAttributeValueName.Description = string.Format(MyRes.Get("View_DepartmentAttributeValueDuplicate_Text"), DepartmentAttributesVDM.NewAttributeValueName.Data);
                            // One clash is enough to set the error, so the scan stops at the first
                            // match.
                            break;
                        }
                    }
                }
            }
        }

        private void SetScreenLayoutForActiveDepartmentAttribute()
        {
            // A BehaviourID outside the three known cases leaves the radio buttons as they are.
            if (DepartmentAttributesVDM.ActiveDepartmentAttribute.Data != null)
            {
                switch (DepartmentAttributesVDM.ActiveDepartmentAttribute.Data.BehaviourID)
                {
                    case DepartmentAttributeBehaviorEnum.DoNothing:
                        // The Checked handler is detached while the button is set from code, so
                        // loading an attribute does not run RadioButtonChecked and write the
                        // behaviour back into the data. The same pattern repeats for the other two
                        // buttons.
                        DoNothing.Checked -= RadioButtonChecked;
                        DoNothing.IsChecked = true;
                        DoNothing.Checked += RadioButtonChecked;
                        break;
                    case DepartmentAttributeBehaviorEnum.CopyToChildrenIfNotSet:
                        CopyToChildrenIfNotSet.Checked -= RadioButtonChecked;
                        CopyToChildrenIfNotSet.IsChecked = true;
                        CopyToChildrenIfNotSet.Checked += RadioButtonChecked;
                        break;
                    case DepartmentAttributeBehaviorEnum.OverrideChildren:
                        OverrideChildren.Checked -= RadioButtonChecked;
                        OverrideChildren.IsChecked = true;
                        OverrideChildren.Checked += RadioButtonChecked;
                        break;
                }
            }

            // Repeats the selection rule of AttributeValueListSelectionChanged, because loading an
            // attribute does not necessarily raise a selection change.
            if (AttributeValueList.SelectedIndex != -1)
            {
                MenuEditAttributeValue.IsEnabled = true;
                MenuDeleteAttributeValue.IsEnabled = true;
            }
            else
            {
                MenuEditAttributeValue.IsEnabled = false;
                MenuDeleteAttributeValue.IsEnabled = false;
            }
        }

        private void SetNextSelectedValue()
        {
            //after deleting an item, we want to select the next item in the list.
            //if we're at the end of the list, we're going to select the previous item.

            int currentSelectedIndex = AttributeValueList.SelectedIndex;
            if (currentSelectedIndex != -1)
            {
                // The scan starts at the just-deleted item, which is skipped because it is already
                // Removed. For example, with [A, B, C] and A deleted at index 0, the forward scan
                // selects B.
                for (int i = currentSelectedIndex; i < AttributeValueList.Items.Count; i++)
                {
                    if (((DepartmentAttributeValueEntity)AttributeValueList.Items[i]).State != DepartmentAttributeValueStateEnum.Removed)
                    {
                        AttributeValueList.SelectedItem = AttributeValueList.Items[i];
                        return;
                    }
                }

                // Reached when nothing after the index is live. For example, with [A, B(Removed),
                // C] and C deleted at index 2, the backward scan skips C and B and selects A.
                for (int i = currentSelectedIndex; i >= 0; i--)
                {
                    if (((DepartmentAttributeValueEntity)AttributeValueList.Items[i]).State != DepartmentAttributeValueStateEnum.Removed)
                    {
                        AttributeValueList.SelectedItem = AttributeValueList.Items[i];
                        return;
                    }
                }

                // Every item is Removed, so the selection is cleared, which also disables the edit
                // and delete menu items.
                AttributeValueList.SelectedIndex = -1;
            }
        }

        private AccCustomDialogResult CreateCustomDialog()
        {
            //custom dialog window for custom content
            AccCustomDialog window = new AccCustomDialog(Accelerator.Client.Common.Application.AccApplication.Current.MainWindow);
            // A new dialog is built on every call, and add and edit share the same headline and
            // layout.
            window.Headline = MyRes.Get("View_NewDepartmentAttributeValue_Text");
            window.Message = MyRes.Get("View_DepartmentAttributeValueDetails_Text");
            window.AlwaysShowMessage = true;
            window.Caption = MyRes.Get("View_DepartmentAttributesTitle_Text");
            window.AffirmativeButtonString = MyRes.Get("View_ConfirmButtonOK_Text");
            window.AccValidators = DepartmentAttributesVDM.AtributeValueValidators;
            // The bindings below resolve against the data model, so the text boxes write straight
            // into NewAttributeValueName and NewAttributeValueDescription. Callers read those
            // fields after Affirmative.
            window.DataContext = DepartmentAttributesVDM;
            // Hooks the duplicate-name check into the dialog's validation, alongside the
            // validators assigned above.
            window.ValidationHandler += new AccCustomDialogValidationHandler(ValidateAttributeValue);

            //setup grid
            Grid grid = new Grid();
            ColumnDefinition columnDefinition1 = new ColumnDefinition();
            ColumnDefinition columnDefinition2 = new ColumnDefinition();
            // Star sizing splits the width in a 0.3 to 0.7 ratio: the labels get 30 percent and
            // the text boxes 70 percent.
            columnDefinition1.Width = new GridLength(0.3, GridUnitType.Star);
            columnDefinition2.Width = new GridLength(0.7, GridUnitType.Star);
            grid.ColumnDefinitions.Add(columnDefinition1);
            grid.ColumnDefinitions.Add(columnDefinition2);
            RowDefinition rowDefinition1 = new RowDefinition();
            RowDefinition rowDefinition2 = new RowDefinition();
            grid.RowDefinitions.Add(rowDefinition1);
            grid.RowDefinitions.Add(rowDefinition2);

            TextBlock nameLabel = new TextBlock();
            nameLabel.Text = MyRes.Get("View_ColumnName_Text");
            nameLabel.VerticalAlignment = VerticalAlignment.Center;
            nameLabel.Margin = new Thickness(0, 0, 0, 10);
            grid.Children.Add(nameLabel);
            Grid.SetRow(nameLabel, 0);
            Grid.SetColumn(nameLabel, 0);

            AccTextBox nameTextbox = new AccTextBox();
            nameTextbox.VerticalAlignment = VerticalAlignment.Center;
            nameTextbox.Margin = new Thickness(0, 0, 0, 10);
            // Limits the name to 50 characters as it is typed.
            nameTextbox.MaxLength = 50;
            // PropertyChanged pushes each keystroke into the model, so validation sees the current
            // text rather than the text from the last focus change.
            nameTextbox.SetBinding(TextBox.TextProperty, new Binding("NewAttributeValueName.Data") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            nameTextbox.AccValidation = DepartmentAttributesVDM.ValidAttributeValueName;
            grid.Children.Add(nameTextbox);
            Grid.SetRow(nameTextbox, 0);
            Grid.SetColumn(nameTextbox, 1);

            TextBlock descriptionLabel = new TextBlock();
            descriptionLabel.Text = MyRes.Get("View_Description_Text");
            descriptionLabel.VerticalAlignment = VerticalAlignment.Center;
            descriptionLabel.Margin = new Thickness(0, 0, 0, 10);
            grid.Children.Add(descriptionLabel);
            Grid.SetRow(descriptionLabel, 1);
            Grid.SetColumn(descriptionLabel, 0);

            AccTextBox descriptionTextbox = new AccTextBox();
            descriptionTextbox.VerticalAlignment = VerticalAlignment.Center;
            descriptionTextbox.Margin = new Thickness(0, 0, 0, 10);
            // Limits the description to 255 characters.
            descriptionTextbox.MaxLength = 255;
            descriptionTextbox.SetBinding(TextBox.TextProperty, new Binding("NewAttributeValueDescription.Data") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            descriptionTextbox.AccValidation = DepartmentAttributesVDM.ValidAttributeValueDescription;
            grid.Children.Add(descriptionTextbox);
            Grid.SetRow(descriptionTextbox, 1);
            Grid.SetColumn(descriptionTextbox, 1);

            //add grid with fields to dialog
            window.CustomContent = grid;

            // Blocks until the dialog closes. Both callers act only on an Affirmative result.
            return window.ShowDialog();
        }
    }
}
