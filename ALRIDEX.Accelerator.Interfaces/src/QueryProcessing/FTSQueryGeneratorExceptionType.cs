using System;

namespace ALRIDEX.Accelerator.QueryProcessing
{
    /// <summary>
    /// FTS Query Generator Exception Type
    /// </summary>
    public enum FTSQueryGeneratorExceptionType
    {
        /// <summary>
        /// No Exception
        /// </summary>
        None = 0,

        /// <summary>
        /// Invalid Character
        /// </summary>
        InvalidCharacter = 1,

        /// <summary>
        /// Invalid Token
        /// </summary>
        InvalidToken = 2,

        /// <summary>
        /// Invalid Field Name
        /// </summary>
        InvalidFieldName = 3,

        /// <summary>
        /// Invalid Operator
        /// </summary>
        InvalidOperator = 4,

        /// <summary>
        /// Unrecognized Field Name
        /// </summary>
        UnrecognisedFieldName = 5
    }
}
