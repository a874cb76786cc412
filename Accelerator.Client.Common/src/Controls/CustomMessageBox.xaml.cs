/*
 * A modal dialog that shows a title, a message and one or two buttons, and optionally a text box
 * and a check box. Each Show overload fills the controls, hooks the OK click and then blocks in
 * ShowDialog until the window closes. Clicking OK sets DialogResult to true before closing.
 * InputTextBoxText and IsChecked read the controls directly, so callers query them after Show
 * returns to see what the user entered.
 */
using System.Windows;
using System.Windows.Controls;
using System.IO.Packaging;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// Interaction logic for CustomMessageBox.xaml
    /// </summary>
    public partial class CustomMessageBox : AccWindow
    {
        /// <summary>
        /// Returns the text box's current content, which the user may have edited; it matters only
        /// after Show was called with the text box made visible.
        /// </summary>
        public string InputTextBoxText
        {
            get { return InputText.Text; }
        }
        public bool IsChecked
        {
            // Unwraps the check box's nullable state into a plain bool.
            get { return CheckBoxContent.IsChecked.Value; }
        }
        /// <summary>
        /// One-button form: Cancel is collapsed and OK is centred, so OK is the single visible
        /// button.
        /// </summary>
        public void Show(string Title, string Message, string OKButtonText)
        {
            this.Title = Title;
            this.MessageBoxMessage.Text = Message;
            this.OKButton.Content = OKButtonText;
            this.CancelButton.Visibility = Visibility.Collapsed;
            this.OKButton.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            this.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            // ShowDialog blocks until the window closes, so Show returns only after the user
            // dismisses the dialog.
            ShowDialog();
        }
        public void Show(string Title, string Message, string OKButtonText, string CancelButtonText)
        {
            this.Title = Title;
            this.MessageBoxMessage.Text = Message;
            this.OKButton.Content = OKButtonText;
            this.CancelButton.Content = CancelButtonText;
            this.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            ShowDialog();
        }
        /// <summary>
        /// The two flags decide whether InputText and CheckBoxCaption are used; when a flag is
        /// false, its argument is ignored and that control keeps its existing visibility.
        /// </summary>
        public void Show(bool bSetInputText, bool bSetCheck, string Title, string Message, string OKButtonText, string CancelButtonText, string InputText, string CheckBoxCaption)
        {
            this.Title = Title;
            this.MessageBoxMessage.Text = Message;
            this.OKButton.Content = OKButtonText;
            this.CancelButton.Content = CancelButtonText;

            if (bSetInputText) 
            {
                this.InputText.Text = InputText;
                this.InputText.Visibility = Visibility.Visible;
            }
            if (bSetCheck)
            {
                this.CheckBoxContent.Visibility = Visibility.Visible;
                this.CheckBoxContent.Content = CheckBoxCaption;
            }

            this.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            ShowDialog();
        }
        public CustomMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult to true lets the caller tell an OK press apart from other ways of
        /// closing the window.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }
    }
}
