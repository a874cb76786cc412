/*
 * Static helpers shared by the review views. They show or hide the tag pane by adjusting two grid
 * columns, open the folder-operation dialog and the standard confirmation and message dialogs
 * owned by the main window, build facet captions, and move keyboard focus for F3 and Alt
 * shortcuts. When no title is given, dialog headings and button captions come from RRes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces.Review;
using Accelerator.Client.Common;
using System.Windows.Data;
using Accelerator.Client.Common.Converters;

namespace Accelerator.Client.Review
{
    class ReviewViewHelpers
    {
        /// <summary>
        /// The columns are bound to settings stored in ReviewLayout - but the changes don't seem to be noticed.
        /// </summary>
        public static void ShowHideTagInterface(IList<TagWithGroup> tagsForCase, TagInterfaceOptions tagInterfaceOptions, ColumnDefinition tagsColumn, ColumnDefinition gridSplitterColumn)
        {
            // The pane shows only when the case has at least one tag and the options say docked
            // and visible when docked. A null or empty tag list, or either flag false, hides it.
            if ((tagsForCase != null) && (tagsForCase.Count > 0) && (tagInterfaceOptions.Docked) && (tagInterfaceOptions.VisibleWhenDocked))
            {
                // Any earlier width binding is cleared before the new one is set, so repeated
                // calls leave exactly one binding on the column.
                BindingOperations.ClearBinding(tagsColumn, ColumnDefinition.WidthProperty);

                // The path resolves against the column's inherited DataContext. Because the
                // binding is TwoWay, a width change on the column is written back to TagPaneWidth
                // through IntGridLengthConverter.
                Binding b = new Binding("ReviewPreferences.ReviewLayout.TagInterfaceOptions.TagPaneWidth");
                b.Mode = BindingMode.TwoWay;
                b.Converter = new IntGridLengthConverter();
                tagsColumn.SetBinding(ColumnDefinition.WidthProperty, b);

                // Auto sizing lets the splitter column take its content's width once the pane is
                // shown.
                gridSplitterColumn.Width = new GridLength(1, GridUnitType.Auto);
            }
            else
            {
                HideTagInterface(tagsColumn, gridSplitterColumn);
            }
        }

        public static FolderOperationOptions PromptUserForFolderOperationOptions(FolderOperationArgs args, ReviewViewModel viewModel)
        {
            // (We don't do this anywhere else really, but it is required - otherwise the cursor we set as
            // part of wait cursor stays in effect.
            System.Windows.Input.Mouse.OverrideCursor = null;

            CopyMoveCommitDeleteDialog dlg = new CopyMoveCommitDeleteDialog(args.SourceCaseID, args.Operation, args.AllowRemove, args.AllowCommitOnDelete, args.DestCaseIDToPreselect);
            dlg.Owner = Accelerator.Client.Common.Application.AccApplication.Current.MainWindow;
            // Without this, the commit filters etc. don't work.
            dlg.DataContext = viewModel;
            // ShowDialog blocks until the dialog closes. Only a true result returns the dialog's
            // options; false or null returns null.
            bool? bRes = dlg.ShowDialog();
            if (bRes.GetValueOrDefault() && bRes.HasValue)
            {
                return dlg.OperationOptions;
            }
            else
            {
                return null;
            }
        }

        public static void HideTagInterface(ColumnDefinition tagsColumn, ColumnDefinition gridSplitterColumn)
        {
            // Cleared first because the TwoWay binding would otherwise carry the zero width back
            // into the stored TagPaneWidth.
            BindingOperations.ClearBinding(tagsColumn, ColumnDefinition.WidthProperty);
            tagsColumn.Width = new GridLength(0);
            gridSplitterColumn.Width = new GridLength(0);
        }

        /// <summary>
        /// Provide a standard way of initialising dialogs shown from ReviewUserControl.
        /// </summary>
        public static void InitDialog(Window dlg, Object dataContext = null)
        {
            // Copies owner, icon and title from the main window. A null dataContext leaves the
            // dialog's own DataContext untouched.
            dlg.Owner = Accelerator.Client.Common.Application.AccApplication.Current.MainWindow;
            if (dataContext != null)
            {
                dlg.DataContext = dataContext;
            }
            dlg.Icon = Accelerator.Client.Common.Application.AccApplication.Current.MainWindow.Icon;
            dlg.Title = Accelerator.Client.Common.Application.AccApplication.Current.MainWindow.Title;
            dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Centred over the owner and kept off the taskbar.
            dlg.ShowInTaskbar = false;
        }

        /// <summary>
        /// Convenience method to ask a yes/no question.
        /// </summary>
        /// <returns>False in the instance of Cancel or No</returns>
        public static bool AskForConfirmation(string message)
        {
            return AskForConfirmation(null, message);
        }

        public static bool AskForConfirmation(string title, string message)
        {
            // A null title falls back to the localized confirmation heading, and the dialog offers
            // OK and Cancel captions.
            Accelerator.Client.Common.Interface.AccCustomDialogResult res = Accelerator.Client.Common.Controls.AccCustomDialog.ShowDialog(
                (title != null) ? title : RRes.Get("Review_ConfirmationDialogHeading"),
                message,
                null,
                null,
                true,
                RRes.Get("Review_OK"),
                RRes.Get("Review_Cancel"));
            // Any result other than Affirmative gives false.
            return (res == Accelerator.Client.Common.Interface.AccCustomDialogResult.Affirmative);
        }

        public static void DisplayInformationMessage(string title, string message)
        {
            // The three message helpers differ only in the heading used for a null title and the
            // icon passed.
            Accelerator.Client.Common.Controls.AccCustomDialog.ShowDialog(
                (title != null) ? title : RRes.Get("Review_InformationDialogHeading"),
                message,
                null,
                null,
                true,
                Accelerator.Client.Common.Interface.AccCustomDialogIcon.Information);
        }

        public static void DisplayErrorMessage(string title, string message)
        {
            Accelerator.Client.Common.Controls.AccCustomDialog.ShowDialog(
                (title != null) ? title : RRes.Get("Review_ErrorDialogHeading"),
                message,
                null,
                null,
                true,
                Accelerator.Client.Common.Interface.AccCustomDialogIcon.Error);
        }

        public static void DisplayWarningMessage(string title, string message)
        {
            Accelerator.Client.Common.Controls.AccCustomDialog.ShowDialog(
                (title != null) ? title : RRes.Get("Review_WarningDialogHeading"),
                message,
                null,
                null,
                true,
                Accelerator.Client.Common.Interface.AccCustomDialogIcon.Warning);
        }

        public static string GetFacetDescription(Accelerator.Client.Common.Facet facet)
        {
            // Facets in a mutually exclusive group get a formatted caption naming both the group
            // and the facet. Others, including facets with no group, use DisplayName alone.
            if ((facet.Group != null) && (facet.Group.MutuallyExclusive))
            {
                return string.Format(RRes.Get("Review_MutexFacetDescription"), facet.Group.Name, facet.DisplayName);
            }
            else
            {
                return facet.DisplayName;
            }
        }

        public static System.Windows.Input.ModifierKeys DefaultShortcutModifier
        {
            get
            {
                // Alt matches the SystemKey check in HandleFocusAcceleratorKeys. WPF reports Alt
                // combinations with Key set to System and the real key in SystemKey.
                return
                    System.Windows.Input.ModifierKeys.Alt;
            }
        }

        private static bool SetFocus(UIElement root, string elementNameToFocus)
        {
            bool bFocusSet = false;
            // Looks the element up by name in the logical tree under root. A missing name, or an
            // element that is not a UIElement, returns false without moving focus.
            UIElement ue = LogicalTreeHelper.FindLogicalNode(root, elementNameToFocus) as UIElement;
            if (ue != null)
            {
                bFocusSet = ue.Focus();
            }
            return bFocusSet;
        }
        
        public static bool HandleFocusAcceleratorKeys(UIElement view, ReviewViewModel viewModel, System.Windows.Input.KeyEventArgs keyArgs)
        {
            bool bFocusSet = false;

            // F3 works only in Review mode. It opens the search section on the simple search type
            // before focusing the quick-search box.
            if ((viewModel.Mode == ReviewMode.Review) && (keyArgs.Key == System.Windows.Input.Key.F3))
            {
                viewModel.ReviewPreferences.ReviewLayout.SearchSectionOpen = true;
                viewModel.ReviewPreferences.ReviewLayout.SearchType = ReviewSearchType.Simple;
                bFocusSet = ReviewViewHelpers.SetFocus(view, "QuickSearchesComboBox");
            }
            // SystemKey is C when Alt+C is pressed, and this check does not depend on the mode
            // test above.
            if (keyArgs.SystemKey == System.Windows.Input.Key.C)
            {
                bFocusSet = ReviewViewHelpers.SetFocus(view, "CommentComboBox");
            }
            
            // True only when an element actually took focus.
            return bFocusSet;
        }
    }
}
