/*
 * Checks the full-text query tools: BooleanQueryTokeniser splits text into tokens, and
 * FTSQueryGenerator turns a query into a WHERE clause of CONTAINS calls over the given columns.
 * The tests fix the exact SQL for each search type, the token list for phrases, brackets and NEAR,
 * and the exception type raised for each malformed query by each of the two stages.
 */
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.QueryProcessing;
using Xunit;

namespace Accelerator.Tests
{
    public class QueryProcessingTests
    {
        /// <summary>
        /// The columns an unqualified term is searched in.
        /// </summary>
        static readonly IList<string> Columns = new[] { "subject", "contentdata" };

        static string Sql(string query, EQuickSearchType type)
        {
            // Builds a new generator per query, so no state is carried between cases.
            return new FTSQueryGenerator(query, Columns, type).GenerateSQL();
        }

        [Fact]
        public void BooleanTextBecomesContainsQuery()
        {
            // Curly quotes act as phrase quotes, subj: narrows to subject, from: searches author,
            // the quote in o'neil is doubled, NOT becomes AND NOT, and the starred word becomes a
            // quoted prefix term.
            Assert.Equal(
                "WHERE (CONTAINS(([A].subject,[A].contentdata), 'bank') AND ( CONTAINS(([A].subject), '\"wire transfer\"') " +
                "OR CONTAINS(([A].author), 'o''neil') ) AND NOT CONTAINS(([A].subject,[A].contentdata), '\"draft*\"') )",
                Sql("bank and (subj:\u201cwire transfer\u201d OR from:o'neil) NOT draft*", EQuickSearchType.Boolean));
        }

        [Fact]
        public void AdjacentTermsGetTheSearchTypesOperator()
        {
            // Repeated spaces count as one gap; AllOf joins terms with AND and AnyOf with OR.
            Assert.Equal("WHERE (CONTAINS(([A].subject,[A].contentdata), 'a') AND CONTAINS(([A].subject,[A].contentdata), 'b') )",
                Sql("a  b", EQuickSearchType.AllOf));
            Assert.Equal("WHERE (CONTAINS(([A].subject,[A].contentdata), 'a') OR CONTAINS(([A].subject,[A].contentdata), 'b') )",
                Sql("a b", EQuickSearchType.AnyOf));
            // A query of only spaces produces an empty string, not a bare WHERE.
            Assert.Equal("", Sql("  ", EQuickSearchType.AnyOf));
        }

        [Fact]
        public void TokeniserSplitsPhrasesBracketsAndNearClauses()
        {
            // "AND NOT" becomes one ANDNOT token, a phrase keeps its quotes, and "x NEAR y"
            // becomes one clause.
            IList<Token> tokens = new BooleanQueryTokeniser("(\"a b\" AND NOT c) x NEAR y").Tokenise();
            Assert.Equal(new[] { "(", "\"a b\"", "ANDNOT", "c", ")", "x NEAR y" },
                new List<Token>(tokens).ConvertAll(t => t.ToString()));
            Assert.IsType<Phrase>(tokens[1]);
            Assert.IsType<NearClause>(tokens[5]);
        }

        [Fact]
        public void ChainedNearTermsBecomeOneNearClause()
        {
            // Each further NEAR extends the same clause rather than starting a new one.
            IList<Token> tokens = new BooleanQueryTokeniser("a NEAR b NEAR c").Tokenise();
            Assert.Equal(new[] { "a NEAR b NEAR c" }, new List<Token>(tokens).ConvertAll(t => t.ToString()));
        }

        [Fact]
        public void TermBeforeBracketGetsTheSearchTypesOperator()
        {
            // The gap before the bracket and the gap inside it both take AnyOf's OR.
            Assert.Equal("WHERE (CONTAINS(([A].subject,[A].contentdata), 'a') OR ( CONTAINS(([A].subject,[A].contentdata), 'b') OR CONTAINS(([A].subject,[A].contentdata), 'c') ) )",
                Sql("a (b c)", EQuickSearchType.AnyOf));
        }

        [Theory]
        [InlineData("\"open phrase", BooleanQueryTokeniserExceptionType.UnevenQuotes)]
        [InlineData("(a OR b", BooleanQueryTokeniserExceptionType.UnevenBrackets)]
        [InlineData("a AND", BooleanQueryTokeniserExceptionType.FirstOrLastTokenIsOperator)]
        [InlineData("a OR AND b", BooleanQueryTokeniserExceptionType.TwoConsecutiveOperators)]
        [InlineData("subj: a", BooleanQueryTokeniserExceptionType.FieldSpecifiedWithoutValue)]
        [InlineData("a,b", BooleanQueryTokeniserExceptionType.InvalidCharacter)]
        [InlineData("a NEAR (b)", BooleanQueryTokeniserExceptionType.IncorrectUsageOfNEAR)]
        public void MalformedQueryRaisesTokeniserException(string query, BooleanQueryTokeniserExceptionType type)
        {
            // Each of these is rejected by the tokeniser before any SQL is built.
            var ex = Assert.Throws<BooleanQueryTokeniserException>(() => Sql(query, EQuickSearchType.Boolean));
            Assert.Equal(type, ex.Type);
        }

        [Fact]
        public void GeneratorRejectsWhatFullTextCannotRun()
        {
            // An unknown field stops the generator, and ExtraData carries the field name.
            var ex = Assert.Throws<FTSQueryGeneratorException>(() => Sql("nosuchfield:x", EQuickSearchType.Boolean));
            Assert.Equal(FTSQueryGeneratorExceptionType.InvalidFieldName, ex.Type);
            Assert.Equal("nosuchfield", ex.ExtraData);
            // A semicolon is refused by the generator, while a comma is already refused by the
            // tokeniser.
            Assert.Equal(FTSQueryGeneratorExceptionType.InvalidCharacter,
                Assert.Throws<FTSQueryGeneratorException>(() => Sql("a;b", EQuickSearchType.AnyOf)).Type);
            // Two dashes inside a phrase make the generator reject the token.
            Assert.Equal(FTSQueryGeneratorExceptionType.InvalidToken,
                Assert.Throws<FTSQueryGeneratorException>(() => Sql("\"a -- b\"", EQuickSearchType.AnyOf)).Type);
        }
    }
}
