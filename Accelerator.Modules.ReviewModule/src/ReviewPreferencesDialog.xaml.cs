/*
 * Shows an editable preferences dialog whose bindings read and write the
 * ReviewPreferencesDialogData object given to the constructor. The selected tab index is kept in a
 * static field shared by every instance, so a dialog confirmed with OK makes the next one open on
 * the same tab.
 */
using System.Windows;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Client.Review
{
    public partial class ReviewPreferencesDialog : AccWindow
    {
        #region Data

        private ReviewPreferencesDialogData m_dlgData;

        /// <summary>
        /// Written only by the OK handler and read on Loaded, so closing the dialog any other way
        /// leaves the previously remembered tab.
        /// </summary>
        private static int sm_selectedTabIndex = 0;

        #endregion // Data

        #region Constructor

        public ReviewPreferencesDialog(ReviewPreferencesDialogData dlgData)
        {
            m_dlgData = dlgData;
            this.DataContext = m_dlgData;

            InitializeComponent();

            this.Loaded += ReviewPreferencesDialog_Loaded;

            OKButton.Click += OKButton_Click;
        }

        #endregion // Constructor

        #region Public Properties

        public ReviewPreferencesDialogData Data
        {
            get { return m_dlgData; }
            set { m_dlgData = value; }
        }

        #endregion // Public Properties

        #region Event Delegates

        void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;

            sm_selectedTabIndex = PreferencesTabControl.SelectedIndex;

            this.Close();
        }

        void ReviewPreferencesDialog_Loaded(object sender, RoutedEventArgs e)
        {
            this.PreferencesTabControl.SelectedIndex = sm_selectedTabIndex;
        }

        #endregion // Event Delegates
    }
}
