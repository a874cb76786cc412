using System;
using System.Text.RegularExpressions;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// A pattern that the text of an <see cref="AccStringValidation"/> must match, with the
    /// message shown when it does not.
    /// </summary>
    public class AccValidationPredicate
    {
        private readonly Regex _pattern;
        private readonly string _message;
        private readonly bool _eachLine;

        public AccValidationPredicate(Regex pattern, string message)
            : this(pattern, message, false)
        {
        }

        /// <param name="eachLine">True where the text holds one entry a line (such as pasted hotwords): each non-blank line must match.</param>
        public AccValidationPredicate(Regex pattern, string message, bool eachLine)
        {
            _pattern = pattern;
            _message = message;
            _eachLine = eachLine;
        }

        public string Message
        {
            get { return _message; }
        }

        public bool IsMatch(string text)
        {
            if (!_eachLine)
            {
                return _pattern.IsMatch(text);
            }

            foreach (string line in text.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string entry = line.Trim();
                if (entry.Length > 0 && !_pattern.IsMatch(entry))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
