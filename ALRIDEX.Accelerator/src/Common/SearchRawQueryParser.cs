using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Parses raw query string and splits the query to different sections.
    /// </summary>
    public class SearchRawQueryParser
    {
        #region Variables

        /// <summary>
        /// The query string.
        /// </summary>
        private string m_query;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the SearchRawQueryParser class.
        /// </summary>
        /// <param name="query">The raw query string.</param>
        public SearchRawQueryParser(string query)
        {
            // The check stops Regex.Matches being given a null input later.
            if (query == null) throw new ArgumentException("Query cannot be null", "query");

            m_query = query;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Splits the subject terms from the raw query string.
        /// </summary>
        /// <returns>The extracted list of subject terms.</returns>
        public IList<string> GetSubjectTerms()
        {
            IList<string> subjectTerms = GetSubjectOrContentTerms("subj");

            // The fallback runs only when subject terms are entirely absent. If subject terms
            // exist, general text terms are never merged in.
            if (subjectTerms.Count == 0)
            {
                // Terms retrieval fallback in case no subject but only
                // general text is searched.
                subjectTerms = GetSubjectOrContentTerms("text");
            }

            return subjectTerms;
        }

        /// <summary>
        /// Splits the content terms from the raw query string.
        /// </summary>
        /// <returns>The extracted list of content terms.</returns>
        public IList<string> GetContentTerms()
        {
            IList<string> contentTerms = GetSubjectOrContentTerms("cont");

            if (contentTerms.Count == 0)
            {
                // Terms retrieval fallback in case no content but only
                // general text is searched.
                contentTerms = GetSubjectOrContentTerms("text");
            }

            return contentTerms;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Retrieves either the subject or content terms from the query.
        /// </summary>
        /// <param name="subjectOrContentID">
        ///     The search prefix identifier for either the subject or content.
        /// </param>
        /// <returns>The applicable terms wrapped on a list object.</returns>
        private IList<string> GetSubjectOrContentTerms(string subjectOrContentID)
        {
            List<string> contentTerms = new List<string>();
            // Builds a pattern for a quoted id, then any quoted value, then a quoted term string.
            // For id "subj" and the text "subj" "x" "foo bar", the term group holds foo bar. The
            // id goes in unescaped, so it must not contain regex metacharacters.
            string matchPattern = @"""" + subjectOrContentID + @"""[^""]*""(?<term>[^""]*)""";
            foreach (Match match in Regex.Matches(m_query, matchPattern))
            {
                string terms = match.Groups["term"].Value;
                // An empty quoted term string adds nothing, so it counts as no terms and can
                // trigger the "text" fallback in the callers.
                if (!string.IsNullOrEmpty(terms))
                {
                    // Only spaces separate terms, and empty entries are dropped. "a  b" gives two
                    // terms; tabs stay inside a term.
                    string[] splittedTerms = terms.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string term in splittedTerms)
                    {
                        // Duplicates are kept, both within one match and across several matches.
                        contentTerms.Add(term.Trim());
                    }
                }
            }

            return contentTerms;
        }

        #endregion
    }
}
