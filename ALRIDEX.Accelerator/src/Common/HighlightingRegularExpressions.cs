namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Regular expression fragments used when highlighting search terms.
	/// </summary>
	public static class HighlightingRegularExpressions
	{
		/// <summary>
		/// Keeps the * and ? wildcards as separate matches, and counts Lo and Cs characters as part
		/// of words.
		/// </summary>
		public const string NonAlphanumericCharacters = @"[*?]|[^\p{Ll}\p{Lu}\p{Lt}\p{Lo}\p{Cs}\d\*\?]+";
		/// <summary>
		/// Narrower than the set above: Lo and Cs are not included here.
		/// </summary>
		public const string ZeroOrMoreAlphanumerics = @"[\p{Ll}\p{Lu}\p{Lt}\d]*";
		public const string OneOrMoreNonAlphanumerics = @"[^\p{Ll}\p{Lu}\p{Lt}\d]+";
	}
}
