/*
 * Enums for boolean query parsing: the kinds of tokeniser error and the operators the parser
 * recognises.
 */
namespace ALRIDEX.Accelerator.QueryProcessing
{
    public enum BooleanQueryTokeniserExceptionType
    {
        /// <summary>
        /// None at 0 is the default, meaning no error.
        /// </summary>
        None                            = 0,
        FirstOrLastTokenIsOperator      = 1,
        TwoConsecutiveOperators         = 2,
        IncorrectUsageOfNEAR            = 3,
        FieldSpecifiedWithoutValue      = 4,
        InvalidCharacter                = 5,
        UnevenQuotes                    = 6,
        UnevenBrackets                  = 7
    }

    
    public enum EOperator
    {
        /// <summary>
        /// Unspecified at 0 is the default operator.
        /// </summary>
        Unspecified				= 0,
        AND                     = 1,
        OR                      = 2,
        ANDNOT                  = 3,
        NEAR					= 4
    }
}
