using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using ALRIDEX.Accelerator.Audit;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Captures = ALRIDEX.Accelerator.Common.Capture;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Base class for one-way binding converters.
    /// </summary>
    public abstract class OneWayConverter : IValueConverter
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        /// <summary>
        /// These converters are used one way only. ConvertBack returns null and is not meant to be
        /// called.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Converts a COMMS message type to a description
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(MessageType), typeof(String))]
    public class MessageTypeConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Captures.MessageTypeDesc((MessageType)value);
        }
    }

    /// <summary>
    /// Converts a COMMS capture type to a description
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(CaptureType), typeof(String))]
    public class CaptureTypeConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Captures.CaptureTypeDesc((CaptureType)value);
        }
    }

    /// <summary>
    /// Converts a COMMS message direction to a description
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(MessageDirection), typeof(String))]
    public class MessageDirectionConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Captures.MessageDirectionDesc((MessageDirection)value);
        }
    }

    [System.Windows.Data.ValueConversion(typeof(PolicyAction), typeof(String))]
    public class PolicyActionConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return PolicyActionHelper.GetPolicyActionString((PolicyAction)value);
        }
    }

    /// <summary>
    /// Converts a Case to its text description, which is just the Case name at this time.
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(CaseEntity), typeof(String))]
    public class CaseNameConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            CaseEntity c = value as CaseEntity;
            if (c == null)
            {
                return null;
            }
            return CaseDisplayUtils.GetCaseDisplayName(c);
        }
    }

    /// <summary>
    /// Used to display a blank instead of -1 when displaying numeric results from a datbase query. 
    /// A -1 means there was no result, which should be displyed as a blank.
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(Int64), typeof(String))]
    public class MinusOneToBlankConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only Int32 or Int64 values bound to a string target are converted. Anything else
            // passes through unchanged, so a -1 stays as it is for other target types.
            if ((value is Int32 || value is Int64) && targetType == typeof(string))
            {
                long iValue = System.Convert.ToInt64(value);
                if (iValue == -1)
                {
                    return "";
                }
                return iValue.ToString();
            }

            return value;
        }
    }

    /// <summary>
    /// Converts the path string stored in the Accelerator DB to the presentation format
    /// The DB contains values separated by a special separator character
    /// The separator characters need to be replaced with '/'
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(string), typeof(String))]
    public class ItemPathConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((value is String) && (targetType == typeof(String)))
            {
                string strPath = (string)value;

                // Strip off the double separator at the front if present
                char cSep = '\u007F';
                if (strPath.Length >= 2 && strPath[0] == cSep && strPath[1] == cSep)
                {
                    strPath = strPath.Substring(2);
                }

                // Any other separators, including a single leading one, become '/'.
                return strPath.Replace(cSep, '/');
            }

            return value;
        }
    }

    /// <summary>
    /// Converts a Case to its tool tip
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(CaseEntity), typeof(String))]
    public class CaseToolTipConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            CaseEntity c = value as CaseEntity;
            if (c == null)
            {
                return null;
            }

            string strTooltip = "";
            // Export folders are checked first. An export folder that is also an exception
            // therefore gets the folder tooltip.
            if (c.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder)
            {
                strTooltip = String.Format(RRes.Get("Review_CaseFolderTooltip"), c.Name, c.ParentName);
            }
            else if (c.IsException)
            {
                strTooltip = String.Format(RRes.Get("Review_CaseExceptionTooltip"), c.Name, c.ParentName);
            }
            else
            {
                strTooltip = String.Format(RRes.Get("Review_CaseTooltip"), c.Name);
            }

            return strTooltip;
        }
    }

    public static class CaseDisplayUtils
    {
        public static string GetCaseDisplayName(CaseEntity ce)
        {
            // Exception cases show their parent's name together with their own, so they can be
            // told apart from the parent.
            if (ce.IsException)
            {
                // Add (Production Exception) notation
                // This always displays parent case before exception name - that's what we want even on admin page (case review)
                return String.Format(RRes.Get("Review_ExceptionNameFormat"), ce.ParentName, ce.Name);
            }

            return ce.Name;
        }
    }

    /// <summary>
    /// Converts an audit action to its description
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(AuditType), typeof(String))]
    public class AuditTypeConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws if the bound value is not an AuditType.
            AuditType nAuditType = (AuditType)value;
            String actionDescription = "";

            // Format actions for presentation
            switch (nAuditType)
            {
                case AuditType.Unspecified:
                    actionDescription = RRes.Get("Review_None");
                    break;
                case AuditType.Tag:
                    actionDescription = RRes.Get("Review_Tag");
                    break;
                case AuditType.Mark:
                    actionDescription = RRes.Get("Review_Mark");
                    break;
                case AuditType.Search:
                    actionDescription = RRes.Get("Review_Search");
                    break;
                case AuditType.Rule:
                    actionDescription = RRes.Get("Review_Rule");
                    break;
                case AuditType.Item:
                    actionDescription = RRes.Get("Review_Item");
                    break;
                case AuditType.Production:
                    actionDescription = RRes.Get("Review_Produced");
                    break;
                case AuditType.ItemMarkAccepted:
                    actionDescription = RRes.Get("Review_MarkAccepted");
                    break;
                case AuditType.ItemTagAccepted:
                    actionDescription = RRes.Get("Review_TagAccepted");
                    break;
                case AuditType.MessageAnnotationAdd:
                    // Adding an annotation is given no action text on purpose, unlike the delete
                    // and accepted-add cases.
                    actionDescription = "";
                    break;
                case AuditType.MessageAnnotationDelete:
                    actionDescription = RRes.Get("Review_Deleted");
                    break;
                case AuditType.MessageAnnotationAddAccepted:
                    actionDescription = RRes.Get("Review_Added");
                    break;
                default:
                    // Values without a case here fall back to the enum name, which is not
                    // localized.
                    actionDescription = nAuditType.ToString();
                    break;
            }

            return actionDescription;
        }
    }

    /// <summary>
    /// Returns a default subject string if the value is empty or null.
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(String), typeof(String))]
    public class BlankSubjectConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string strSubject = value as string;
            if (String.IsNullOrEmpty(strSubject))
            {
                return AppConfig.LabelForMessagesWithoutASubject;
            }

            return strSubject;
        }
    }

    /// <summary>
    /// Returns "(Blank Author)" when the value is null or empty
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(String), typeof(String))]
    public class BlankAuthorConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string strAuthor = value as string;
            if (String.IsNullOrEmpty(strAuthor))
            {
                return RRes.Get("Review_BlankAuthor");
            }

            return strAuthor;
        }
    }

    /// <summary>
    /// Formats a date to local time and uses the format specified in the parameter. If the parameter is avaiable it will be
    /// used as a standard format string otherwise "g" is used by default.
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(DateTime), typeof(String))]
    public class ReviewDateTimeConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string format = parameter as string;
            // An empty or missing parameter uses "g", the short date and short time pattern.
            if (String.IsNullOrEmpty(format))
            {
                format = "g";    // (G)eneral gives a full date+time. E.g.: 6/30/2009 10:47 AM
            }

            Accelerator.Client.Common.Converters.DateTimeReadOnlyConverter dateTimeReadOnlyConverter = new Accelerator.Client.Common.Converters.DateTimeReadOnlyConverter();
            // The shared converter takes "False|format", so it is passed, for example, "False|g".
            // The check below always passes, because format has just been given a default.
            string strParam = "False";
            if (!String.IsNullOrEmpty(format))
            {
                strParam += "|" + format;
            }
            return dateTimeReadOnlyConverter.Convert(value, targetType, strParam, culture);
        }
    }

    public class CaseCountConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Exactly two values are expected, in this order: a count dictionary keyed by case ID,
            // then the case. Anything else gives null.
            if (values == null || values.Length != 2 || !(values[0] is Dictionary<int, int>) || !(values[1] is CaseEntity))
            {
                return null;
            }

            Dictionary<int, int> dictCaseCounts = (Dictionary<int, int>)values[0];
            CaseEntity ce = (CaseEntity)values[1];
            int iItemCount = 0;
            // A case missing from the dictionary leaves the count at 0, and a count of 0 shows as
            // blank rather than "0".
            dictCaseCounts.TryGetValue(ce.ID, out iItemCount);
            if (iItemCount == 0)
            {
                return "";
            }

            return String.Format(RRes.Get("Review_CaseCountFormat"), iItemCount);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
