namespace ALRIDEX.Accelerator.Common {
    using System;
    using System.Text.RegularExpressions;

    /// <summary>
    /// DataType codes used below: 0 is text, 1 is a whole number, 2 is a date; any other code is
    /// treated as text.
    /// </summary>
    public class CustomAttributeValidator {
        private static EVTimeZone sm_evTimeZone = new EVTimeZone();

        /// <summary>
        /// Dates are stored day first with a 24-hour clock, e.g. 05/03/2024 14:30:00 is 5 March.
        /// </summary>
        public static string DateStorageFormat = "dd/MM/yyyy HH:mm:ss";

        /// <summary>
        /// Returns true if string contains only whitespace and/or quotes
        /// </summary>
        ///  <param name="Text">Text to parse for empty data in quotes</param>
        /// <returns>
        /// True if the text is not blank and holds only whitespace, quotes and '-'
        /// </returns>
        public static bool IsEmptyInQuotes(string Text) {
            string whitespaceQuotes = "\t\n\r -\"";
            // Text holding only whitespace returns false; Text such as "\"\"" or " - " returns
            // true. Null Text throws.
            if (!string.IsNullOrEmpty(Text.Trim())) {// and it's not just blank
                if (string.IsNullOrEmpty(Text.Trim(whitespaceQuotes.ToCharArray()))) {
                    // just quotes and white space, and non-blank space
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Use to display data, add quotes if needed, preserve leading '-'
        /// </summary>
        /// <param name="Text">Cleaned string data, not already quoted.</param>
        /// <returns>
        /// The trimmed text in quotes, prefixed with '-' if the text started with one
        /// </returns>
        public static string DisplayQuotes(string Text) {
            System.Text.StringBuilder bufferString = new System.Text.StringBuilder();
            // Only a '-' in the very first position is kept; a '-' after leading spaces is trimmed
            // away with the quotes.
            if (Text.Length > 0) {
                if (Text[0] == '-') {
                    bufferString.Append("-");
                }
            }
            string whitespaceQuotes = "\t\n\r -\"";
            bufferString.Append("\"" + Text.Trim(whitespaceQuotes.ToCharArray()) + "\"");
            return bufferString.ToString();
        }

        /// <summary>
        /// Returns Text in storage form. If parsing fails, it may return Text unchanged or only
        /// partly rewritten.
        /// </summary>
        public static string ToUTC(int DataType, string Text) {
            bool bAndNot = false;
            object Value1 = null;
            object Value2 = null;
            string UTCString = Text;
            ParseAttributeValue(true, DataType, ref UTCString, ref bAndNot, ref Value1, ref Value2);
            return UTCString;
        }

        public static string ToLocal(int DataType, string Text) {
            bool bAndNot = false;
            object Value1 = null;
            object Value2 = null;
            string LocalString = Text;
            ParseAttributeValue(false, DataType, ref LocalString, ref bAndNot, ref Value1, ref Value2);
            return LocalString;
        }

        public static bool ValidateAttributeValue(int DataType, ref string Text) {
            bool bAndNot = false;
            object Value1 = null;
            object Value2 = null;
            // Validation converts to UTC by default and may rewrite Text into storage form.
            return (0 != ParseAttributeValue(true, DataType, ref Text, ref bAndNot, ref Value1, ref Value2));
        }

        public static bool ValidateAttributeValue(bool bTimezoneConversion, int DataType, ref string Text) {
            bool bAndNot = false;
            object Value1 = null;
            object Value2 = null;
            return (0 != ParseAttributeValue(true, bTimezoneConversion, DataType, ref Text, ref bAndNot, ref Value1, ref Value2));
        }

        /// <summary>
        /// Parses The XMLValue Into Casted Value1 And Casted Value2 (If It Is Range Query) according to data type
        /// </summary>        
        public static int ParseAttributeValue(int DataType, string Text, ref bool bAndNot, ref object Value1, ref object Value2) {
            string Conversion = Text;
            // Works on a copy, so the caller's Text never changes. It expects storage form and
            // converts UTC back to local time.
            return ParseAttributeValue(false, DataType, ref Conversion, ref bAndNot, ref Value1, ref Value2);
        }

        private static int ParseAttributeValue(bool Validate, int DataType, ref string Text, ref bool bAndNot, ref object Value1, ref object Value2) {
            bool bTimezoneConversion = true;// default TRUE
            return ParseAttributeValue(Validate, bTimezoneConversion, DataType, ref Text, ref bAndNot, ref Value1, ref Value2);
        }

        private static int ParseAttributeValue(bool Validate, bool bTimezoneConversion, int DataType, ref string Text, ref bool bAndNot, ref object Value1, ref object Value2)
        { 
            // Returns how many values were parsed: 0 on any error, 1 for a single value, 2 for a
            // range.
            int nValuesReturned = 0; // Assume Error Occurred
            try {
                Regex r = null;
                if (DataType == 0) {
                    // STRING: Value may or may not be quoted & prefixed with '-'! DOES NOT SUPPORT RANGE QUERY!
                    r = new Regex(@"^\s*(?<Sign>-)?\s*""?(?<Value1>[^""]*)");
                }
                else {
                    // UINT, DATE Value (may be single & range) must be quoted & prefixed with '-' if needed (WHICH IS LITTLE TO NEVER!)
                    r = new Regex(@"^\s*(?<Sign>-)?\s*""(?<Value1>[^""]*)""(\s*:\s*""(?<Value2>[^""]*)"")?\s*$");
                }
                // A failed match leaves every group empty rather than null, so the check below the
                // split never fires. An empty number then fails to convert and ends as 0.
                GroupCollection Groups = r.Match(Text).Groups;
                // Sign is the exclusion marker, e.g. -"x" sets bAndNot.
                bAndNot = (string.IsNullOrEmpty(Groups["Sign"].Value.Trim()) ? false : true);
                string[] strValues = new string[] { Groups["Value1"].Value.Trim(), "" };
                if (DataType == 0) {
                    strValues[1] = "";// significant only in range query
                }
                else {
                    strValues[1] = Groups["Value2"].Value.Trim();// significant only in range query
                }

                if (strValues[0] == null) return nValuesReturned;

                switch (DataType) {
                    case 1: // uint
                        Value1 = System.Convert.ToUInt32(strValues[0]);
                        nValuesReturned = 1; // We Have The First Value
                        if (string.IsNullOrEmpty(strValues[1]) == false) {
                            Value2 = System.Convert.ToUInt32(strValues[1]);
                            nValuesReturned = 2; // We Have The First & Second Values
                        }
                        break;
                    case 2: // date
                        DateTime AttributeValue;
                        // Text is rebuilt from the parsed dates, so a range is re-emitted in the
                        // current format.
                        Text = (bAndNot ? "-" : "");// In Case Its Range & Local Setting Changed
                        if (Validate) {// Handle Format Changes
                            // In validate mode the input date follows the current culture's
                            // format; in parse mode it must match DateStorageFormat exactly.
                            AttributeValue = System.Convert.ToDateTime(strValues[0]);
                            if (bTimezoneConversion) {
                                AttributeValue = sm_evTimeZone.ToUniversalTime(AttributeValue);
                            }
                            Text += "\"" + AttributeValue.ToString(DateStorageFormat) + "\"";
                        }
                        else {// Parse: Handle Local & UTC Date Chnages
                            AttributeValue = DateTime.ParseExact(strValues[0], DateStorageFormat, null);
                            // Stored values are taken to be UTC, so the local conversion shifts
                            // them by the zone offset.
                            AttributeValue = DateTime.SpecifyKind(AttributeValue, DateTimeKind.Utc);
                            if (bTimezoneConversion) {
                                AttributeValue = sm_evTimeZone.ToLocalTime(AttributeValue);
                            }
                            // Display keeps only the date part, so the time of day is dropped.
                            Text += "\"" + AttributeValue.ToShortDateString() + "\"";
                        }
                        Value1 = System.Convert.ToDateTime(AttributeValue);
                        nValuesReturned = 1; // We Have The First Value
                        if (string.IsNullOrEmpty(strValues[1]) == false) {
                            if (Validate) {// Handle Format Changes
                                AttributeValue = System.Convert.ToDateTime(strValues[1]);
                                // A range end given with no time (hour 0) is pushed to 23:59:59 so
                                // the whole end day is included. Any time in the midnight hour is
                                // pushed as well, e.g. 00:30.
                                if (AttributeValue.Hour == 0) {
                                    AttributeValue = new DateTime(AttributeValue.Year,
                                                                  AttributeValue.Month,
                                                                  AttributeValue.Day,
                                                                  23,
                                                                  59,
                                                                  59,
                                                                  AttributeValue.Kind);
                                }

                                if (bTimezoneConversion) {
                                    AttributeValue = sm_evTimeZone.ToUniversalTime(AttributeValue);
                                }

                                Text += ":\"" + AttributeValue.ToString(DateStorageFormat) + "\"";
                            }
                            else {// Parse: Handle Local & UTC Date Chnages
                                AttributeValue = DateTime.ParseExact(strValues[1], DateStorageFormat, null);
                                AttributeValue = DateTime.SpecifyKind(AttributeValue, DateTimeKind.Utc); // Now Knows UTC/Local
                                if (bTimezoneConversion) {
                                    AttributeValue = sm_evTimeZone.ToLocalTime(AttributeValue);
                                }

                                Text += ":\"" + AttributeValue.ToShortDateString() + "\"";
                            }
                            Value2 = System.Convert.ToDateTime(AttributeValue);
                            nValuesReturned = 2; // We Have The First & Second Values
                        }
                        break;
                    default:
                        // Strips one optional leading '-' from the value.
                        Regex rend = new Regex(@"^\s*-?\s*(?<StringValue>.*)\s*$");
                        GroupCollection gend = rend.Match(strValues[0]).Groups;
                        Text = (bAndNot ? "-" : "");
                        string TrippedValue = gend["StringValue"].Value.Trim();
                        Text += TrippedValue;
                        // Commas in Value1 become spaces; Text keeps the commas.
                        string StringValue = TrippedValue.Replace(",", " "); // Strip commas before processing
                        Value1 = StringValue; // No casting needed here!
                        nValuesReturned = 1; // We Have The First Value
                        break;
                }
            }
            catch {
                // Any parse or conversion error gives 0. Value1 and Text may already have been set
                // by then.
                nValuesReturned = 0; // Errors Are Ignored, Value Arrays Arent Initialized
            }
            return nValuesReturned;
        }

        /// <summary>
        /// Checks if the given string contains any embedded double-quotation marks. For example,
        /// any kind of the following string returns true
        /// 
        /// "'This is "quote" string" 
        /// '-"This is "quote" string" 
        /// </summary>
        public static bool ContainsEmbeddedQuotes(string s)
        {
            if (string.IsNullOrEmpty(s)) return false;

            string quotedString = s.Trim();
            if (quotedString.Length == 0) return false;

            // quoted string contains more than 2 double quotation marks
            int i = quotedString.IndexOf('"', 1);
            // True when a '"' follows the first character anywhere but the last position, e.g.
            // "a"b" is true and "ab" is false.
            return (i != -1) && (i != quotedString.Length - 1);
        }
    }
}
