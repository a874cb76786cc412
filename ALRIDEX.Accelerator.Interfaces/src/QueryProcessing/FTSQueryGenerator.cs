/*
 * Turns a quick-search string into a SQL WHERE clause made of full-text CONTAINS predicates.
 * GenerateSQL tokenises the query and inserts a default operator wherever adjacent terms or
 * brackets lack one: OR, or AND for an AllOf search. It then renders each token in order: terms
 * become CONTAINS clauses over the columns their field maps to, operators become FTS keywords and
 * brackets are copied. The finished text is rejected if it contains ';' or '--', and bad fields,
 * operators or characters are reported by throwing FTSQueryGeneratorException.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ALRIDEX.Accelerator.Interfaces;

namespace ALRIDEX.Accelerator.QueryProcessing
{
    public class FTSQueryGenerator
    {        
        /// <summary>
        /// Put in front of every column name, e.g. subject becomes [A].subject.
        /// </summary>
        private const string FTSColumnPrefix = "[A].";      

        //FTS does not support these characters
        //https://technet.microsoft.com/en-us/library/ms142544(v=sql.105).aspx
        static char[] sm_invalidChars = new [] {'[', ']'};

        public FTSQueryGenerator(string query,  IList<string> columns, EQuickSearchType searchType)
        {
            m_query = query;
            m_columns = columns;
            m_searchType = searchType;
        }

        public string GenerateSQL()
        {
            // AddMissingOperators inserts this same Operator instance into every gap it fills.
            Operator defaultOp = new Operator(EOperator.OR);
            if (m_searchType == EQuickSearchType.AllOf )
            {
                defaultOp.Op = EOperator.AND;
            }

            BooleanQueryTokeniser tokeniser = new BooleanQueryTokeniser(m_query, sm_invalidChars);
            IList<Token> tokens = tokeniser.Tokenise();

            AddMissingOperators(tokens, defaultOp);

            string sql = GenerateSQL(tokens);

            // The check runs on the finished SQL, so a ';' or '--' that reaches it through any
            // term or field rejects the whole query with an exception; nothing is escaped.
            CheckForSQLInjection(sql);

            return sql;
        }


        void CheckForSQLInjection(string sql)
        {
            if (sql.Contains(";"))
            {
                throw new FTSQueryGeneratorException(FTSQueryGeneratorExceptionType.InvalidCharacter, ";");
            }

            if (sql.Contains("--"))
            {
                throw new FTSQueryGeneratorException(FTSQueryGeneratorExceptionType.InvalidToken, "--");
            }
        }

        /// <summary>
        /// Insert default operators where they are missing
        /// </summary>
        void AddMissingOperators(IList<Token> tokens, Operator op)
        {
            // After an insert at i, the second text token moves to i+1. The extra i++ steps over
            // it, so [a,b,c] becomes [a,OP,b,OP,c]. An operator also goes between a term or closing
            // bracket and a following term or opening bracket.
            for (int i = 1; i < tokens.Count; i++)
            {
                // The list is changed in place, and Count is read again on every pass, so inserted
                // operators are counted.
                Token prev = tokens[i - 1];
                Token curr = tokens[i];

                if ((prev is TextToken || prev is CloseBracket) && (curr is TextToken || curr is OpenBracket))
                {
                    tokens.Insert(i, op);
                    i++;
                }
            }
        }

        string GenerateSQL(IList<Token> tokens)
        {
            // No tokens gives an empty string rather than "WHERE ()".
            if (tokens.Count == 0)
                return "";

            StringBuilder containsExpr = new StringBuilder();
            containsExpr.Append("WHERE (");

            //variables for converting ANDNOT(NOT) operator into a phrase binding operator 
            Token lastToken = null;
            Operator lastTranslatedOperator;
            bool firstUnaryNOTofDocument, unsupportedAndNotOp;

            // Generate the SQL
            foreach (Token token in tokens)
            {
                if (token is TextToken)
                {
                    containsExpr.Append(BuildContainsClause(token as TextToken));
                }
                else if (token is Operator)
                {
                    lastTranslatedOperator = token as Operator;

                    // if ANDNOT is a unary operator it will be converted to a phrase binding operator
                    firstUnaryNOTofDocument = false;
                    unsupportedAndNotOp = false;
                   
                    if (unsupportedAndNotOp)
                    {
                     //https://blogs.technet.microsoft.com/isrtechstars/2013/06/06/exchange-2013-mailbox-search-not-operator-query-syntax/
                        firstUnaryNOTofDocument = lastTranslatedOperator.Op == EOperator.ANDNOT && (lastToken == null || lastToken is OpenBracket);
                    }

                    containsExpr.Append(GetFTSOperator(lastTranslatedOperator, firstUnaryNOTofDocument));

                }
                else if (token is OpenBracket || token is CloseBracket)
                {
                    containsExpr.Append(token.ToString());
                }
                
                // Every token, including one that renders as "", is followed by one space.
                // Example: "a ANDNOT b" gives "WHERE (CONTAINS((cols), 'a') AND NOT
                // CONTAINS((cols), 'b') )".
                containsExpr.Append(" ");

                lastToken = token;
            }

            containsExpr.Append(")");

            return containsExpr.ToString();
        }

        string BuildContainsClause(TextToken token)
        {
            string query = token.Text;
            string field = token.Field;
            string value = token.Value;

            // An empty term text or value renders as "", so only the separating space is written
            // for that token.
            if (string.IsNullOrEmpty(query) ||
                string.IsNullOrEmpty(value))
            {
                return "";
            }

            // A quote in the field name throws, while quotes in the value are doubled next, e.g.
            // O'Neil becomes 'O''Neil'.
            if (field.Contains("'"))
            {
                throw new FTSQueryGeneratorException( 
                    FTSQueryGeneratorExceptionType.InvalidFieldName);
            }

            value = value.Replace("'", "''");

            // A term with a trailing wildcard is wrapped in double quotes
            // so that CONTAINS treats it as a prefix term
            if (value[value.Length - 1] == '*')
            {
                // The value is known to be non-empty here, so indexing its last character is
                // valid. Example: test* becomes CONTAINS((cols), '"test*"').
                value = "\"" + value + "\"";
            }

            // The field goes through FieldToColumns, which throws for an unknown name.
            return string.Format("CONTAINS(({0}), '{1}')",
                FieldToColumns(token.Field),
                value);
        }

        string GetFTSOperator(Operator op, bool bUnary)
        {
            switch (op.Op)
            {
                case EOperator.ANDNOT:
                    // bUnary chooses between the binary form "AND NOT" and the unary "NOT".
                    if (!bUnary)
                    {
                        return "AND NOT";
                    }
                    else
                    {
                        return "NOT";
                    }
                case EOperator.Unspecified:
                case EOperator.NEAR:
                    // These operators have no rendering here, so generation is aborted.
                    throw new FTSQueryGeneratorException(FTSQueryGeneratorExceptionType.InvalidOperator);
                 
                default:
                    return op.ToString();
            }
        }

        public string FieldToColumns(string field)
        {
            //this method is used to map column names to the storedprocedures names except 
            //the following cases -tofrom, bcc.
            string prefix = FTSColumnPrefix;

            // Matching is case-insensitive through ToUpperInvariant, so "Subj", "SUBJ" and "subj"
            // all give "[A].subject".
            switch (field.ToUpperInvariant())
            {
                case "FROM":
                case "AUTHOR":
                    return BuildColumnList(prefix, "author");

                case "TO":
                case "RECIPIENT":
                case "RECP":
                case "REC":
                    // Example: "to" gives "[A].emailTo,[A].emailCC,[A].emailBCC".
                    return BuildColumnList(prefix,
                        "emailTo", "emailCC","emailBCC");

                case "BCC":
                    return BuildColumnList(prefix, "emailBCC");

                case "TOFROM":
                case "FROMTO":
                case "FROMORTO":
                case "TOORFROM":
                    return BuildColumnList(prefix,
                         "author", "emailTo", "emailCC", "emailBCC");

                case "SUBJECT":
                case "SUBJ":
                case "SUB":
                    return BuildColumnList(prefix, "subject");

                case "CONTENT":
                case "CONT":
                    return BuildColumnList(prefix, "contentdata");

                case "SUBJECTORCONTENT":
                case "CONTENTORSUBJECT":
                case "SUBJECTCONTENT":
                case "CONTENTSUBJECT":
                case "SUBJCONT":
                case "CONTSUBJ":
                case "SUBCONT":
                case "CONTSUB":
                case "SUBCON":
                case "CONSUB":
                    return BuildColumnList(prefix, 
                        "subject", "contentdata");

                case "EXT":
                case "EXTENSION":
                    return BuildColumnList(prefix, "extension");

                case "LOC":
                case "LOCN":
                case "LOCATION":
                case "ORIGINALLOCATION":
                    return BuildColumnList(prefix, "originallocation");

                case "":
                case "ALL":
                    // An empty field or ALL uses the column list given to the constructor; an
                    // empty list gives "", producing CONTAINS((), ...).
                    return BuildColumnList(prefix, m_columns);

                default:
                    // The exception carries the field as written, not the upper-cased form.
                    throw new FTSQueryGeneratorException(FTSQueryGeneratorExceptionType.InvalidFieldName, field);
            }
        }

        private string BuildColumnList(string prefix, IList<string> cols)
        {
            StringBuilder colsSB = new StringBuilder();
            foreach (string col in cols)
            {
                // Commas go only between items, e.g. ["a","b"] gives "[A].a,[A].b"; an empty list
                // gives "".
                if (colsSB.Length > 0)
                {
                    colsSB.Append(",");
                }
                colsSB.Append(prefix);
                colsSB.Append(col);
            }
            return colsSB.ToString();
        }

        private string BuildColumnList(string prefix, params string[]cols)
        {
            // Both branches call the list overload through an IList<string> cast. Without the
            // cast, a string[] argument would bind back to this params overload and the method
            // would call itself forever.
            if (cols.Length == 1)
            {
                return BuildColumnList(prefix, (IList<string>)new []{cols[0]});
            }
            return BuildColumnList(prefix, (IList<string>)cols);
        }

        /// <summary>
        /// Set once by the constructor. m_columns is read only for an empty or ALL field, and
        /// m_searchType only to pick the default operator.
        /// </summary>
        IList<string> m_columns;
        EQuickSearchType m_searchType;
        string m_query;
    }
}
