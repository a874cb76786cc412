/*
 * Opens the directory user picker and the Domino user picker as modal dialogs and returns what the
 * user confirmed. Each select method builds a window with CreateModalWindow, puts a new view in
 * it, and blocks in ShowDialog until the window closes. The result is then read from the view's
 * data model, the view is detached from the window, and the view is disposed. The read must come
 * first, because disposing the directory view clears its DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Modules.CommonControlsModule
{
    public class CommonDataboundControlBroker : IAccCommonDataboundControls
    {
        public WindowsPrincipalDataSet.PrincipalRow SelectWindowsUser(Boolean AllowUserToTypeUsername, String CurrentUsername, Boolean IncludeGroups)
        {
            Accelerator.Client.Common.Controls.AccWindow adBrowserWindow = CreateModalWindow();

            ADBrowserDialogView adBrowserDialog 
                = new ADBrowserDialogView(adBrowserWindow, AllowUserToTypeUsername, CurrentUsername, IncludeGroups);

            adBrowserWindow.Content = adBrowserDialog;
            adBrowserWindow.Title = String.Empty;

            // Blocks until the window closes, either because the view saw
            // UserHasSelectedOrCancelled change or because the user closed the window.
            adBrowserWindow.ShowDialog();

            // Get the result.
            WindowsPrincipalDataSet.PrincipalRow result = adBrowserDialog.ADBrowserVDM.ConfirmedUserSelection;

            adBrowserWindow.Content = null;
            // Very IMPORTANT to get rid of the adBrowserDialog.
            adBrowserDialog.Dispose();

            // Null when the dialog closed without ConfirmedUserSelection being set.
            return result;
        }

        public SelectedDominoUserEntity SelectDominoUser()
        {
            Accelerator.Client.Common.Controls.AccWindow dominoBrowserWindow = CreateModalWindow();

            DominoBrowserDialogView dominoBrowserDialog = new DominoBrowserDialogView(dominoBrowserWindow);

            dominoBrowserWindow.Content = dominoBrowserDialog;
            dominoBrowserWindow.Title = String.Empty;

            // Follows the same order as SelectWindowsUser: show, read the result, detach, then
            // dispose.
            dominoBrowserWindow.ShowDialog();

            // Get the result.
            SelectedDominoUserEntity result = dominoBrowserDialog.DominoBrowserVDM.ConfirmedUserSelection;

            dominoBrowserWindow.Content = null;
            // Very IMPORTANT to get rid of the dominoBrowserDialog.
            dominoBrowserDialog.Dispose();

            return result;
        }

        /// <summary>
        /// Every dialog is a fixed 450 by 450 window owned by the application's main window and
        /// centred on it. It is kept out of the taskbar and given the main window's icon. Because
        /// the main window owns it, the dialog stays above the main window.
        /// </summary>
        private Accelerator.Client.Common.Controls.AccWindow CreateModalWindow()
        {
            Accelerator.Client.Common.Controls.AccWindow modalWindow = new Accelerator.Client.Common.Controls.AccWindow();
            modalWindow.Owner = AccApplication.Current.MainWindow;

            modalWindow.ResizeMode = System.Windows.ResizeMode.NoResize;
            modalWindow.ShowInTaskbar = false;
            modalWindow.Height = 450;
            modalWindow.Width = 450;
            modalWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            modalWindow.Icon = AccApplication.Current.MainWindow.Icon;

            return modalWindow;
        }
    }
}
