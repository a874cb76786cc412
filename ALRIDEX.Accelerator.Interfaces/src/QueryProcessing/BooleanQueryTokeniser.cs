using System;
using System.Collections.Generic;
using System.Text;

namespace ALRIDEX.Accelerator.QueryProcessing {
	/// <summary>
	/// Tokenises a query string into its constituent terms, phrases and operators.
	/// </summary>
	public class BooleanQueryTokeniser {
		/// <summary>
		/// A comma is always rejected; invalid characters passed to the constructor are added to
		/// it, not put in its place.
		/// </summary>
		public List<char> m_invalidChars = new List<char>( new char[]{','} );
		private string m_originalQuery;
		private StringBuilder m_processedQuery;

		/// <summary>
		/// Construct a new boolean query tokeniser
		/// </summary>
		/// <param name="query">the query to tokenise</param>
		public BooleanQueryTokeniser(string query, IList<char> invalidChars ) {
			m_originalQuery = query;

			if( invalidChars != null ) {
				m_invalidChars.AddRange( invalidChars );
			}

			// All processing works on this copy, and several steps swap in a new builder, so
			// m_originalQuery keeps the caller's text unchanged.
			m_processedQuery = new StringBuilder( query );
		}

		/// <summary>
		/// Construct a new boolean query tokeniser
		/// </summary>
		/// <param name="query">the query to tokenise</param>
		public BooleanQueryTokeniser(string query ) : this( query, null ) {
		}


		/// <summary>
		/// Tokenise the query we were constructed with, and collapse any NEAR 
		/// clauses into Near instances.
		/// </summary>
		/// <returns>a list of tokens</returns>
		public IList<Token> Tokenise() {
			return Tokenise( true );
		}

		/// <summary> 
		/// Tokenise the query we were constructed with, and collapse any NEAR 
		/// clauses into Near instances.
		/// </summary>
		/// <param name="bCollapseNearClauses">true to collapse NEAR clauses</param>
		/// <returns>a list of tokens</returns>
		public IList<Token> Tokenise(bool bCollapseNearClauses) {

			//normalise the quote characters so that we are dealing with the same characters for quotes all of the time    
			NormaliseQuotes();

			//now we validate the query
			ValidateQuery_PrePhraseReplacement();

			//now we replace phrases with normal text, putting them back at the end, (this is to make our job easier later)
			Dictionary<string, string> phraseReplacements = ReplacePhrases(); 

			//until now we've been dealing with the raw string, but now we're going to create a pseudo list of tokens
			ValidateQuery_PostPhraseReplacement();
			// After this every token is wrapped in separators, e.g. "a  b" becomes "~a~b~", which
			// is what the separator-delimited patterns in NormaliseOperators need to match.
			ApplySeperator();

			//separate the brackets from the rest of the query until now, we don't really care what tokens are made
			//up of at the moment.   
			SeparateBrackets();
			// This has to come after SeparateBrackets so that "NOT(" has become "NOT~(~" and
			// matches the "~NOT~" pattern.
			NormaliseOperators();
			RestorePhrases( phraseReplacements );

			IList<string> tokenStrings = BuildTokenStringList();
			IList<Token> toReturn = BuildTokenList( tokenStrings );

			ValidateTokens(toReturn);

			// NEAR clauses are collapsed only after validation, so a leading, trailing or doubled
			// NEAR is reported as an operator error first.
			if( bCollapseNearClauses ) {
				CollapseNearClauses( toReturn );
			}

			return toReturn;
		}




		#region Query Processing Methods

		/// <summary>
		/// Normalise any fancy quote characters into normal ones.
		/// </summary>
		void NormaliseQuotes() {
			m_processedQuery.Replace( '‘', Constants.PhraseChar );
			m_processedQuery.Replace( '’', Constants.PhraseChar );
			m_processedQuery.Replace( '“', Constants.PhraseChar );
			m_processedQuery.Replace( '”', Constants.PhraseChar );
		}

		/// <summary>
		/// Validate the specified token list, this check for things like, 
		/// an operator without values, or 2 operators sitting next to
		/// a single token.  If any of these conditions are detected we 
		/// throw BooleanQueryTokeniserExceptions
		/// </summary>
		/// <param name="tokens">the token list to validate</param>
		void ValidateTokens( IList<Token> tokens )
		{			
			//empty lists are fine
			if( tokens.Count == 0 ) {
				return;
			}

			//check for first or last tokens being operators
			if( tokens[0] is Operator ||
				tokens[tokens.Count - 1] is Operator ) {
				throw new BooleanQueryTokeniserException( BooleanQueryTokeniserExceptionType.FirstOrLastTokenIsOperator );
			}

			//check for two steps in a row where a token is an operator
			Token firstToken = null;
			foreach( Token token in tokens ) {
				if( firstToken == null ) {
					firstToken = token;
				}
				else {
					if( token is Operator && 
						firstToken is Operator ) {
						throw new BooleanQueryTokeniserException( BooleanQueryTokeniserExceptionType.TwoConsecutiveOperators );
					}
					firstToken = token;
				}
			}
		}



		/// <summary>
		/// Collapse the two terms and near operator found 
		/// in a near clause into a NearClause
		/// </summary>
		/// <param name="tokens"></param>
		void CollapseNearClauses( IList<Token> tokens ) {
			// After a collapse the clause sits at i - 1 and i steps back, so the loop carries on
			// from the token right after it; in "a NEAR b NEAR c" the second NEAR then takes the
			// first NearClause, a TextToken, as its left term.
			for (int i = 0; i < tokens.Count; i++) {
				Operator op = tokens[i] as Operator;
				if (op != null && op.Op == EOperator.NEAR) {
					// ValidateTokens has already made sure NEAR is never first or last, so i - 1
					// and i + 1 are in range.
					TextToken text1 = tokens[i - 1] as TextToken;
					TextToken text2 = tokens[ i+1 ] as TextToken;

					if (text1 == null || text2 == null) {
						throw new BooleanQueryTokeniserException( BooleanQueryTokeniserExceptionType.IncorrectUsageOfNEAR );
					}

					NearClause nearClause = new NearClause( 
						string.Format( "{0} {1} {2}", text1, Constants.NearOperator, text2 )
						);

					// Each RemoveAt shifts the list left, so removing at i - 1 three times takes
					// away the left term, NEAR and the right term.
					tokens.RemoveAt( i - 1 );
					tokens.RemoveAt( i - 1 );
					tokens.RemoveAt( i - 1 );
					tokens.Insert( i - 1, nearClause );
					i--;
				}
			}
		}


		/// <summary>
		/// Take the token string list and create a list of objects which we can
		/// use for further methods for searching documents.   This includes phrases
		/// and terms.
		/// </summary>
		/// <param name="tokenStrings">the list of token strings</param>
		/// <returns>generated tokens</returns>
		IList<Token> BuildTokenList( IList<string> tokenStrings ) {
			List<Token> tokens = new List<Token>();

			foreach (string tokenString in tokenStrings) {

				//if we have some data
				if (tokenString.Length > 0) {
				
					string field = TokeniserUtils.GetField( tokenString );
					string value = TokeniserUtils.GetValue( tokenString );

					// A token such as "from:" gives a field with an empty value and is rejected
					// here, before value[0] would throw on an empty string.
					if( !String.IsNullOrEmpty( field ) && String.IsNullOrEmpty( value ) ) {
						throw new BooleanQueryTokeniserException( BooleanQueryTokeniserExceptionType.FieldSpecifiedWithoutValue, field );
					}


					//if the value of the token is a set of quoted text, then we have a phrase
					if ( value[0] == Constants.PhraseChar && 
						 value[value.Length - 1] == Constants.PhraseChar ) {
						tokens.Add( new Phrase( tokenString ) );
					}

					//if we have a single open bracket
					else if( tokenString.Length == 1 && 
							 tokenString[0] == Constants.OpenBracket ) {
						tokens.Add( new OpenBracket() );
					}

					//if we have a single close bracket
					else if( tokenString.Length == 1 && 
							 tokenString[0] == Constants.CloseBracket ) {
						tokens.Add( new CloseBracket() );
					}

					else {
						//now check if the tokenString is a valid operator
						Token theToken = this.GetOperatorTokenFromString( tokenString );
						if (theToken != null) {
							tokens.Add(theToken);
						}
						else {
							tokens.Add( new Term( tokenString ) );
						}
					}
				}
			}

			return tokens;
		}

		/// <summary>
		/// Gets an operator token from the string
		/// </summary>
		/// <param name="tokenString">the string to get the token from</param>
		/// <returns>An operator token representing the string</returns>
		Token GetOperatorTokenFromString ( string tokenString ) {
			// Operators are matched without regard to case, so "and", "And" and "AND" all give the
			// same token.
			string upperCase = tokenString.ToUpperInvariant();
			Token theToken = null;
			if ( upperCase ==  Constants.OrOperator ) {
				theToken = new Operator( EOperator.OR );
			}
			else if ( upperCase ==  Constants.AndOperator ) {
				theToken = new Operator( EOperator.AND );
			}
			else if ( upperCase ==  Constants.NearOperator ) {
				theToken = new Operator( EOperator.NEAR );
			}
			else if ( upperCase ==  Constants.AndNotOperator ) {
				theToken = new Operator( EOperator.ANDNOT );
			}

			return theToken;
		}




		/// <summary>
		/// Normalise the operators found in this query
		/// </summary>
		void NormaliseOperators() {
			
			// "AND NOT" has to be replaced before plain "NOT", otherwise it would become "AND
			// ANDNOT" and fail as two operators in a row.
			TokeniserUtils.CaseInsensitiveReplace( 
				m_processedQuery, 
				string.Format( "{0}AND{0}NOT{0}", Constants.Separator ),
				string.Format( "{0}{1}{0}", Constants.Separator, Constants.AndNotOperator )
				);

			TokeniserUtils.CaseInsensitiveReplace( 
				m_processedQuery,
				string.Format( "{0}NOT{0}", Constants.Separator ),
				string.Format( "{0}{1}{0}", Constants.Separator, Constants.AndNotOperator )
				);
		}

		/// <summary>
		/// Take a query string which is seperated by the Seperator character and
		/// build a list of token strings.
		/// </summary>
		/// <returns>a list of token strings</returns>
		IList<string> BuildTokenStringList() {
			string query = m_processedQuery.ToString();
			// Empty entries are dropped because neighbouring separators, for example around
			// brackets, leave empty strings between them.
			string[] tokenStrings = query.Split( 
				new char[]{ Constants.Separator }, 
				StringSplitOptions.RemoveEmptyEntries
				);

			return new List<string>(tokenStrings); 
		}

		/// <summary>
		/// Ensures that the brackets in a query stand alone outside the seperators.
		/// </summary>
		void SeparateBrackets() {
			// No separator check is needed here, since surplus separators are dropped when the
			// token string list is built.
			m_processedQuery.Replace( 
				Constants.OpenBracket.ToString(),
				Constants.SeparatorString + Constants.OpenBracket + Constants.SeparatorString 
				);
			
			m_processedQuery.Replace( 
				Constants.CloseBracket.ToString(),
				Constants.SeparatorString + Constants.CloseBracket+ Constants.SeparatorString 
				);
		}

		/// <summary>
		/// Ensures that whitespace is replaced by seperators
		/// </summary>
		void ApplySeperator() {

			bool inPhrase = false;
			for (int i = 0; i < m_processedQuery.Length; i++) {
				
				// Quotes are still present at this point only if phrase replacement took them all
				// out in pairs; this toggle follows the same pairing.
				if( m_processedQuery[i] == Constants.PhraseChar ) {
					inPhrase = !inPhrase;
				}

				if (char.IsWhiteSpace(m_processedQuery[i]) && !inPhrase ) {
					m_processedQuery[ i ] = Constants.Separator;
				}
			}

			string tempQuery = this.m_processedQuery.ToString();
			string[] bits = tempQuery.Split(new char[] { Constants.Separator }, StringSplitOptions.RemoveEmptyEntries);

			// The builder is rebuilt so that runs of whitespace turn into one separator, with one
			// more at each end.
			this.m_processedQuery = new StringBuilder();
			foreach (string bit in bits) {
				this.m_processedQuery.Append(Constants.Separator);
				this.m_processedQuery.Append(bit);
			}
			this.m_processedQuery.Append(Constants.Separator);
		}

		#endregion



		#region Query Validation

		/// <summary>
		/// Validates the query before the phrases have been replaced.  This is of major
		/// importance, because once our phrases are replaced, we can't revalidate the original
		/// query.
		/// </summary>
		void ValidateQuery_PrePhraseReplacement() {

			string query = m_processedQuery.ToString();

			if( query.Contains( Constants.Separator.ToString() ) ) {
				throw new BooleanQueryTokeniserException(
					BooleanQueryTokeniserExceptionType.InvalidCharacter, 
					Constants.Separator.ToString()
					);
			}

			foreach ( char invalidChar in m_invalidChars ) {
				if( query.Contains( invalidChar.ToString() ) ) {
					throw new BooleanQueryTokeniserException(
						BooleanQueryTokeniserExceptionType.InvalidCharacter, 
						invalidChar.ToString()
						);
				}
			}

			//uneven number of quotes
			if (TokeniserUtils.CharCount(query, Constants.PhraseChar) % 2 == 1) {
				throw new BooleanQueryTokeniserException( BooleanQueryTokeniserExceptionType.UnevenQuotes );
			}
		}
		
		/// <summary>
		/// Validates the query once the phrases have been replaced
		/// </summary>
		void ValidateQuery_PostPhraseReplacement() {
			string query = m_processedQuery.ToString();

			//uneven brackets
			if( TokeniserUtils.CharCount( query, Constants.OpenBracket ) != TokeniserUtils.CharCount( query, Constants.CloseBracket ) ) {
				throw new BooleanQueryTokeniserException( BooleanQueryTokeniserExceptionType.UnevenBrackets );
			}

		}
		#endregion



		/// <summary>
		/// Replace all phrases in the query with a placeholder string
		/// </summary>
		/// <returns>A dictionary with the contents as placeholder, original</returns>
		Dictionary<string, string> ReplacePhrases() {
			Dictionary<string, string> phraseReplacements = new Dictionary<string, string>();

			StringBuilder processed = new StringBuilder( m_processedQuery.Length );

			bool inPhrase = false;
			StringBuilder currentPhrase = new StringBuilder();
			int counter = 0;

			for (int i = 0; i < m_processedQuery.Length; i++) {
				char currentChar = m_processedQuery[i]; 

				//hit a phrase character
				if ( currentChar == Constants.PhraseChar ) {
				
					//if we're in a phrase, then we complete it
					if (inPhrase) {
						counter++;
						// Placeholders are numbered from 1 and are unique within one query.
						string key = string.Format( "[[phrase_{0}]]", counter );
						phraseReplacements.Add( key, currentPhrase.ToString() );
						processed.Append( key );
						// An empty phrase "" still gets a placeholder and is restored as "".
						currentPhrase = new StringBuilder();
					}
					
					inPhrase = !inPhrase;
				}
				else if ( inPhrase ) {
					currentPhrase.Append( currentChar ); 
				}
				else {
					processed.Append( currentChar );
				}
				
			}

			m_processedQuery = processed;

			return phraseReplacements;
		}




		/// <summary>
		/// Restore the replaced phrases in the query
		/// </summary>
		/// <param name="phraseReplacements">a dictionary containing the keys for placeholders, and their value
		/// as the original phrase</param>
		void RestorePhrases( Dictionary<string, string> phraseReplacements ) {
			if( phraseReplacements == null ) {
				return;
			}

			foreach (KeyValuePair<string, string> kvp in phraseReplacements) {
				// The quotes are put back around each phrase so that BuildTokenList can spot
				// phrases by their first and last characters.
				m_processedQuery.Replace( kvp.Key, "\"" + kvp.Value + "\"" );
			}
		}
	}
}
