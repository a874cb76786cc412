namespace Accelerator.Client.Common
{
    /// <summary>
    /// A text box that takes a whole percentage only: digits for a number from 0 to 100.
    /// </summary>
    public class PercentageOnlyTextBox : NumericOnlyTextBox
    {
        private const int MaxPercent = 100;

        protected override bool IsAllowed(string text)
        {
            int value;
            return base.IsAllowed(text) && (text.Length == 0 || (int.TryParse(text, out value) && value <= MaxPercent));
        }
    }
}
