using System;
using System.Text;
using System.Linq;

namespace ALRIDEX.Accelerator.QueryProcessing {
	/// <summary>
	/// Utilities for tokenising
	/// </summary>
	class TokeniserUtils {

		/// <summary>
		/// Count the number of occurrances of a specified character in a string.
		/// </summary>
		/// <param name="s">the string to count the characters in</param>
		/// <param name="charToCount">the character to count</param>
		/// <returns>the number of occurrances</returns>
		public static int CharCount( string s, char charToCount ) {
			int result = 0;
			foreach( char c in s ) {
				if( c == charToCount ) {
					result++;
				}
			}
			return result;
		}


		/// <summary>
		/// Replaces all occurances of stringToReplace with replacementString in a case insensitive 
		/// manner.
		/// </summary>
		/// <param name="sb">the string builder to replace in</param>
		/// <param name="stringToReplace"></param>
		/// <param name="replacementString"></param>
		public static void CaseInsensitiveReplace( StringBuilder sb, string stringToReplace, string replacementString ) {
			// Searching resumes where a match could take in text after the inserted replacement, so
			// a replacement string that itself contains the search string is not matched again.
			if (String.IsNullOrEmpty(stringToReplace)) {
				return;
			}
			int startIndex = 0;
			while (true) {
				string currentValue = sb.ToString();

				int theIndex = currentValue.IndexOf(stringToReplace, startIndex, StringComparison.InvariantCultureIgnoreCase);
				if (theIndex == -1) {
					break;
				}

				// The text found is copied with its own casing so that the case-sensitive
				// StringBuilder.Replace can match it at the position found.
				string toReplace = currentValue.Substring(theIndex, stringToReplace.Length);
				sb.Replace(toReplace, replacementString, theIndex, toReplace.Length);
				startIndex = Math.Max(0, theIndex + replacementString.Length - stringToReplace.Length + 1);
			}
		}

		/// <summary>
		/// Gets just the field name from the token string
		/// </summary>
		/// <param name="text">the text to check for a field</param>
		/// <returns>a field string, or <code>string.Empty</code> if no field is present</returns>
		public static string GetField( string text ) {
			// A colon inside quotes does not start a field: when the text before the first colon
			// holds a quote, there is no field.
			if( !text.Contains( Constants.FieldSeparator.ToString() ) ) {
				return String.Empty;
			}
			string result = text.Substring( 0, text.IndexOf( Constants.FieldSeparator ) );

			if( result.Contains( Constants.PhraseChar.ToString() ) ) {
				return String.Empty;
			}

			return result;
		}

		/// <summary>
		/// Gets the value from the text, minus any field names present.
		/// </summary>
		/// <param name="text">the text to get the value from</param>
		/// <returns>a string containing the value, or <code>String.Empty</code> if no value is found</returns>
		public static string GetValue( string text ) {
			string field = GetField( text );
			if( String.IsNullOrEmpty( field ) ) {
				return text;
			}

			// "field:" gives an empty value, which BuildTokenList rejects.
			if( text[text.Length - 1] == Constants.FieldSeparator ) {
				return String.Empty;
			}

			// The value is everything after the first colon, so "a:b:c" gives field "a" and value
			// "b:c".
			return text.Substring( text.IndexOf( Constants.FieldSeparator ) + 1 );
		}
	}
}
