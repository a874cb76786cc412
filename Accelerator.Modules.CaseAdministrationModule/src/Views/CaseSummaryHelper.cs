/*
 * Wraps the shared custom dialog control so case views can ask for confirmation and show
 * information or error messages with localized headings and button captions. Every dialog call
 * here replaces a null title with a heading from CasesRes. Each confirmation method turns the
 * dialog result into a boolean. InitDialog prepares a window to open centred over the
 * application's main window, so it belongs before the window is shown.
 */
using System;
using System.Windows;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    public class CaseSummaryHelper
    {
        /// <summary>
        /// Passes a null title, so the default confirmation heading is used.
        /// </summary>
        public static bool AskForConfirmation(string message)
        {
            return AskForConfirmation(null, message);
        }

        /// <summary>
        /// Returns true only for an Affirmative result, so cancel or any other outcome gives false.
        /// </summary>
        public static bool AskForConfirmation(string title, string message)
        {
            AccCustomDialogResult res =
                AccCustomDialog.ShowDialog(title == null ? CasesRes.Get("Cases_ConfirmationDialogHeading") : title, 
                                           message, null, null, true, CasesRes.Get("MessageBox_OK_Button"), 
                                           CasesRes.Get("MessageBox_Cancel_Button_Caption"));

            return res == AccCustomDialogResult.Affirmative;
        }

        /// <summary>
        /// A null okButton falls back to the standard OK caption, while the cancel caption is
        /// always the shared one.
        /// </summary>
        public static bool AskForConfirmation(string title, string message, string headline, string okButton)
        {
            AccCustomDialogResult res =
                AccCustomDialog.ShowDialog(title == null ? CasesRes.Get("Cases_ConfirmationDialogHeading") : title, 
                                           message, null, null, true, okButton == null ? CasesRes.Get("MessageBox_OK_Button") : okButton,
                                           CasesRes.Get("MessageBox_Cancel_Button_Caption"));

            return res == AccCustomDialogResult.Affirmative;
        }

        public static bool AskForConfirmationWithCheckBox(string title, string message, string checkBoxMessage)
        {
            AccCustomDialogResult res =
                AccCustomDialog.ShowDialog(title == null ? CasesRes.Get("Cases_ConfirmationDialogHeading") : title, 
                                           message, null, null, true, CasesRes.Get("MessageBox_OK_Button"),
                                           CasesRes.Get("MessageBox_Cancel_Button_Caption"));

            return res == AccCustomDialogResult.Affirmative;
        }

        /// <summary>
        /// Shows an information-icon dialog and discards its result, since there is nothing to
        /// decide.
        /// </summary>
        public static void DisplayInformationMessage(string title, string message)
        {
            AccCustomDialog.ShowDialog(title == null ? CasesRes.Get("Case_InformationDialogHeading") : title, message, null, null, true,
                                       AccCustomDialogIcon.Information);
        }

        /// <summary>
        /// Needs AccApplication.Current.MainWindow to be non-null, because Owner, Icon and Title
        /// are all copied from it.
        /// </summary>
        public static void InitDialog(AccWindow dlg, Object dataContext)
        {
            dlg.Owner = AccApplication.Current.MainWindow;

            // A null dataContext leaves whatever DataContext the window already has.
            if (dataContext != null)
            {
                dlg.DataContext = dataContext;
            }
            dlg.Icon = AccApplication.Current.MainWindow.Icon;
            dlg.Title = AccApplication.Current.MainWindow.Title;
            // CenterOwner depends on the Owner assigned above.
            dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            dlg.ShowInTaskbar = false;
        }

        public static void DisplayErrorMessage(string title, string message)
        {
            AccCustomDialog.ShowDialog(title == null ? CasesRes.Get("Case_ErrorDialogHeading") : title, message, null, null, true,
                                       AccCustomDialogIcon.Error);
        }
    }
}
