/*
 * Hosts a progress dialog control in a window, letting callers reach that control and set its
 * cancel button's visibility.
 */
namespace Accelerator.Client.Review
{
    using System;
    using System.Windows;

    public partial class ProgressDialogWindow : Accelerator.Client.Common.Controls.AccWindow
    {
        public ProgressDialogWindow()
        {
            InitializeComponent();
        }

        public ProgressDialog Progress
        {
            get { return this.ProgressDialog; }
        }

        public Visibility CancelButtonVisibility
        {
            // Write-only: the value goes straight to the hosted dialog, and the window keeps no
            // copy of it.
            set { this.ProgressDialog.CancelButtonVisibility = value; }
        }
    }
}
