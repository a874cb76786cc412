/*
 * Keeps a text box to the digits 0 to 9 by checking the whole text that an edit would produce
 * before the edit is applied. Typed text and pasted text both pass through ProposedText, which
 * splices the new input over the current selection, and then through IsAllowed, which derived
 * classes override to narrow the rule. Space is blocked in OnPreviewKeyDown.
 */
using System.Windows;
using System.Windows.Input;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// A text box that takes digits only, typed or pasted.
    /// </summary>
    public class NumericOnlyTextBox : AccTextBox
    {
        public NumericOnlyTextBox()
        {
            // The handler is registered per instance because a paste does not raise
            // PreviewTextInput, so without it any text could be pasted in.
            DataObject.AddPastingHandler(this, OnPasting);
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // For example, with text "12" and the caret after the 1, typing "a" proposes "1a2" and
            // is refused, while typing "5" proposes "152" and is accepted.
            if (!IsAllowed(ProposedText(e.Text)))
            {
                e.Handled = true;
            }
            base.OnPreviewTextInput(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // A space does not come through text input.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Whether the text box may hold the text: digits only.
        /// </summary>
        protected virtual bool IsAllowed(string text)
        {
            foreach (char c in text)
            {
                // Only the characters '0' to '9' pass, so signs, separators and other Unicode
                // digits are refused. An empty string passes, so the user can still clear the box.
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        private string ProposedText(string input)
        {
            string text = Text ?? string.Empty;
            // For example, text "1234" with SelectionStart 1, SelectionLength 2 and input "9"
            // gives "1" + "9" + "4" = "194".
            return text.Substring(0, SelectionStart) + input + text.Substring(SelectionStart + SelectionLength);
        }

        private void OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            string pasted = e.DataObject.GetDataPresent(typeof(string)) ? (string)e.DataObject.GetData(typeof(string)) : null;
            if (pasted == null || !IsAllowed(ProposedText(pasted)))
            {
                // The whole paste is dropped. Bad characters are not filtered out of it.
                e.CancelCommand();
            }
        }
    }
}
