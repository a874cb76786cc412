/*
 * Exception for boolean query tokenising that carries a category in Type, plus optional ExtraData
 * text; the message is either caller text or the category's enum name.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace ALRIDEX.Accelerator.QueryProcessing
{
    [Serializable]
    public class BooleanQueryTokeniserException : Exception
    {
        public BooleanQueryTokeniserException(string message)
            : base(message)
        {
            // Free-text messages have no specific category, so Type is set to None.
            Type = BooleanQueryTokeniserExceptionType.None;
        }

        /// <summary>
        /// The message is the enum member's name, e.g. calling ToString on the type value.
        /// </summary>
        public BooleanQueryTokeniserException(BooleanQueryTokeniserExceptionType type)
            : base(type.ToString())
        {
            this.Type = type;
        }

        /// <summary>
        /// Only this constructor sets ExtraData; the others leave it null.
        /// </summary>
        public BooleanQueryTokeniserException(BooleanQueryTokeniserExceptionType type, string extraData)
            : base(type.ToString())
        {
            this.Type = type;
            this.ExtraData = extraData;
        }

        public BooleanQueryTokeniserExceptionType Type { get; set; }
        public string ExtraData { get; set; }

        protected BooleanQueryTokeniserException(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }
    }
}
