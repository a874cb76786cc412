/*
 * Characters and operator words that the query tokeniser splits on and matches; tokens are
 * upper-cased before they are compared with the operator words.
 */
namespace ALRIDEX.Accelerator.QueryProcessing {
	class Constants {
		public const char Separator = '~';
		public const string SeparatorString = "~";
		public const char PhraseChar = '"';
		public const char OpenBracket = '(';
		public const char CloseBracket = ')';
		public const char Wildcard = '*';
		public const char FieldSeparator = ':';

		public const string AndOperator = "AND";
		public const string OrOperator = "OR";
		/// <summary>
		/// Both AND NOT and a lone NOT are rewritten to this word before the query is split.
		/// </summary>
		public const string AndNotOperator = "ANDNOT";
		public const string NearOperator = "NEAR";

	}
}
