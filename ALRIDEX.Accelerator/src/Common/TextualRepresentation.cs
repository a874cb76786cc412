/*
 * Lets enum members carry display text through an attribute, and GetText reads that text by
 * reflection, returning an empty string when no single member or single attribute matches.
 */
using System;
using System.Reflection;

namespace ALRIDEX.Accelerator.Common
{
    public class TextualRepresentationAttribute : Attribute
    {
        public readonly string Text;

        public TextualRepresentationAttribute(string text)
        {
            Text = text;
        }
    }

    public class TextualRepresentation
    {
        public static string GetText(Enum e)
        {
            string retVal = "";

            Type type = e.GetType();
            // For combined flags or undefined values, ToString gives text such as "A, B" or "5"
            // that names no member, so the result is "".
            MemberInfo[] memInfo = type.GetMember(e.ToString());

            if (memInfo != null && memInfo.Length == 1)
            {
                object[] attributes = memInfo[0].GetCustomAttributes(typeof(TextualRepresentationAttribute), false);

                if (attributes.Length == 1)
                {
                    retVal = ((TextualRepresentationAttribute) attributes[0]).Text;
                }
            }

            return retVal;
        }
    }
}
