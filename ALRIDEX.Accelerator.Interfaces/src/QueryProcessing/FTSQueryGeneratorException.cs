/*
 * An exception that pairs a category from FTSQueryGeneratorExceptionType with optional extra text;
 * the category-based constructors use the category's name as the message.
 */
namespace ALRIDEX.Accelerator.QueryProcessing
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class FTSQueryGeneratorException : Exception
    {
        public FTSQueryGeneratorException(string message) : base(message)
        {
            // A free-form message has no category, so Type falls back to None.
            this.Type = FTSQueryGeneratorExceptionType.None;
        }

        public FTSQueryGeneratorException(FTSQueryGeneratorExceptionType type)
            : base(type.ToString())
        {
            this.Type = type;
        }

        public FTSQueryGeneratorException(FTSQueryGeneratorExceptionType type, string extraData)
            : base(type.ToString())
        {
            this.Type = type;
            // Only this constructor sets ExtraData; the others leave it null.
            this.ExtraData = extraData;
        }

        public FTSQueryGeneratorExceptionType Type { get; set; }

        public string ExtraData { get; set; }

        /// <summary>
        /// Only the base Exception data is restored here; Type and ExtraData are not read from
        /// info, so they keep their default values after deserialization.
        /// </summary>
        protected FTSQueryGeneratorException(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }
    }
}
