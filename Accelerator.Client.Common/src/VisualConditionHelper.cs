/*
 * Turns the rows of a visual rule builder (RuleConditionEntity items) into rule text and into an
 * XML snapshot, checks single rows, and maps rule-parser error XML to user messages.
 * ConvertRuleToRDL produces the rule text. ConvertRuleConditionsToXML wraps the same rows and that
 * text in a rulebuilder element whose isadvancedrule and currentculture attributes start as
 * placeholders. ChangeXMLRepresentation must run afterwards to fill those attributes and the
 * custodian options, and GetPreviousCulture later reads the stored culture back so ConvertDate can
 * parse dates in it. The hotword methods swap tag display names for numeric IDs and back inside
 * rule text, and the quote helpers escape or unescape quotes; every member is static and the class
 * holds only constants.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Xml;
using System.Globalization;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// This class contains methods and constants used for bluilding Queries
    /// </summary>
    public static class VisualConditionHelper
    {
        public enum ChangeOrder
        {
            MoveUp,
            MoveDown
        }

        #region Private Constants
        private const string VALUETAG = "<value>";
        private const string SINGLEQUOTE = "'";
        private const string DOUBLEQUOTE = "\"";
        private const string VALUE_ATTR = "value";
        private const string NAME_ATTR = "name";
        private const string INFO_ATTR = "info";
        // Tag for Parser exception
        private const string PARSEREXCPETION_ELEMENT = "parserexception";
        //Attribute name of the info tag 
        private const string TYPE_ATTR = "type";

        private const string ANYOF = "ANY OF";
        private const string ALLOF = "ALL OF";
        private const string NOTANYOF = "NOT ANYOF";
        private const string SUBJECT = "SUBJECT";
        private const string BODY = "BODY";
        /// <summary>
        /// Opening of the XML snapshot element. It is added with Append, not formatted, so
        /// isadvancedrule holds the literal text {0} until ChangeXMLRepresentation overwrites it.
        /// The tag is also left open so that currentculture can be added before it is closed.
        /// </summary>
        private const string RULEBUILDER_ROOT = "<rulebuilder isadvancedrule='{0}' custodiandetail='' custodiangroupdetail='' iscmdlexpanded='' ";
        private const string RULEBUILDER_END = "</rulebuilder>";
        private const string RULECONDITIONS = "<ruleconditions>";
        private const string RULECONDITIONS_ENDTAG = "</ruleconditions>";
        private const string RULECONDITION = "<rulecondition attributename='";
        /// <summary>
        /// Format string for the customattribute attribute. Its leading quote closes the
        /// attributename value that RULECONDITION opened.
        /// </summary>
        private const string CUSTOMATTRIIBUTE = "' customattribute='{0}' ";
        private const string RULECONDITION_ENDTAG = "</rulecondition>";
        private const string OPERATOR = " operator='";
        /// <summary>
        /// CONDITION, STEMMINGOPTION and DATATYPE each begin with a quote that closes the previous
        /// attribute value. They form well-formed XML only when appended in the order
        /// ConvertRuleConditionsToXML uses.
        /// </summary>
        private const string CONDITION = "' condition='";
        private const string STEMMINGOPTION = "' stemmingoption='";
        private const string DATATYPE = "' datatype='";
        private const string VALUES = "<values>";
        private const string VALUE = "<value>";
        private const string VALUE_ENDTAG = "</value>";
        private const string VALUES_ENDTAG = "</values>";
        /// <summary>
        /// Holds the whole rule text inside CDATA, so its quotes and angle brackets need no XML
        /// escaping.
        /// </summary>
        private const string ADVANCEDRULE_TAG = "<advancedrulecondition><![CDATA[{0}]]></advancedrulecondition>";
        private const string CDATA = "<![CDATA[{0}]]>";
        /// <summary>
        /// Pairs of UI operator names and the rule-language forms that ConvertToRDLOperator maps
        /// them to. NOT EQUAL TO maps to NOT CONTAINS rather than to a symbol.
        /// </summary>
        private const string EQUAL = "EQUAL TO";
        private const string EQUAL_IL = "=";
        private const string NOTEQUALTO = "NOT EQUAL TO";
        private const string NOTEQUALTO_IL = "NOT CONTAINS";
        private const string LESSTHAN = "LESS THAN";
        private const string LESSTHAN_IL = "<";
        private const string GREATERTHAN = "GREATER THAN";
        private const string GREATERTHAN_IL = ">";
        private const string LESSTHANOR_EQUAL = "LESS THAN OR EQUAL TO";
        private const string LESSTHANOREQUAL_IL = "<=";
        private const string GREATERTHANOR_EQUAL = "GREATER THAN OR EQUAL TO";
        private const string GREATERTHANOREQUAL_IL = ">=";
        private const string CONTAINS = "CONTAINS";
        private const string CONTAINS_PATTERN = "CONTAINS PATTERN";
        private const string NEAR = "NEAR";
        private const string NOTNEAR = "NOT NEAR";
        private const string BETWEEN = "BETWEEN";
        private const string NOTBETWEEN = "NOT BETWEEN";
        private const string AND = " AND ";
        private const string OR = " OR ";
        /// <summary>
        /// Written before the operator only when the attribute supports stemming and the row's
        /// stemming option is on.
        /// </summary>
        private const string STEMM_KEYWORD = "STEM ";
        private const string INTEGER_TYPE = "integer";
        /// <summary>
        /// An attribute whose InternalName equals this, ignoring case, takes its written name from
        /// the row's CustomAttribute text instead.
        /// </summary>
        private const string CUSTOM_ATTRIBUTE = "CUSTOM";
        /// <summary>
        /// Written before the operator when the selected operator has IsNegation set, in the
        /// ANYOF/ALLOF, NEAR and default branches of ConvertRuleToRDL.
        /// </summary>
        private const string NOT_RDL = "NOT ";
        private const string COMPARE_ANYOF = "ANYOF";
        private const string COMPARE_ALLOF = "ALLOF";
        private const string INTEGER_DATATYPE = "INTEGER";
        private const string STRING_DATATYPE = "STRING";
        private const string DATE_DATATYPE = "DATE";
        private const string ENUM_DATATPE = "ENUM";
        private const string MARK_TYPE = "MARKTYPE";
        private const string CUSTOM_TYPE = "CUSTOM";
        private const string RULEBUILDER_ELEMENT = "rulebuilder";
        private const string CUSTODIANDETAIL_ATTR = "custodiandetail";
        private const string CUSTODIANGROUPDETAIL_ATTR = "custodiangroupdetail";
        private const string ISCMDLEXPANDED_ATTR = "iscmdlexpanded";
        private const string CURRENT_CULTURE = "currentculture";
        private const string ISADVANCEDRULE_ATTR = "isadvancedrule";
        /// <summary>
        /// These two attribute types have their values written as one single-quoted item and never
        /// split on commas.
        /// </summary>
        private const string MULTICUSTODIAN_TYPE = "MULTICUSTODIANCOLUMN";
        private const string CUSTODIAN_TYPE = "CUSTODIAN";
        /// <summary>
        /// Fallback pattern that GetCurrentCultureShotDateFormat returns when no format info is
        /// available.
        /// </summary>
        private const string DEFUALT_DATEFORMAT = "DD/MM/YYYY";
        private const string COLON = ":";
        /// <summary>
        /// Resource id compared against an operator's DisplayNameResourceId to detect a NOT NEAR
        /// selection.
        /// </summary>
        private const string NOT_NEAR_OPERATOR_RESID = "not_near_operatorresid";
        #endregion

        #region Public Methods

        /// <summary>
        /// Get the IL operator from its UI version
        /// </summary>
        /// <param name="operatorUI">UI operator</param>
        /// <returns>IL operator</returns>
        public static string ConvertToRDLOperator(string operatorUI)
        {
            // Matching uses the upper-cased text, so "less than" and "Less Than" both give "<".
            // Operators not listed, such as NOT BETWEEN or NOT NEAR, fall to the default and give
            // an empty string.
            string strOperator = operatorUI.ToUpper();
            string strIlOperator = string.Empty;
            switch (strOperator)
            {
                case EQUAL :
                    strIlOperator = EQUAL_IL;
                    break;
                case NOTEQUALTO :
                    strIlOperator = NOTEQUALTO_IL;
                    break;
                case LESSTHAN :
                    strIlOperator = LESSTHAN_IL;
                    break;
                case GREATERTHAN :
                    strIlOperator = GREATERTHAN_IL;
                    break;
                case LESSTHANOR_EQUAL :
                    strIlOperator = LESSTHANOREQUAL_IL;
                    break;
                case GREATERTHANOR_EQUAL :
                    strIlOperator = GREATERTHANOREQUAL_IL;
                    break;
                // These four keep their upper-cased UI text as the rule-language operator.
                case CONTAINS :
                    strIlOperator = strOperator;
                    break;
                case CONTAINS_PATTERN :
                    strIlOperator = strOperator;
                    break;
                case NEAR :
                    strIlOperator = strOperator;
                    break;
                case BETWEEN :
                    strIlOperator = strOperator;
                    break;
                default:
                    break;
            }

            return strIlOperator;
        }

        /// <summary>
        /// This method will check each row and return the message for a rule condition if not valid
        /// </summary>
        /// <param name="currentRuleCondition">rule condition</param>
        /// <returns>Error string if not valid,empty string if valid</returns>
        public static string ValidateRow(RuleConditionEntity currentRuleCondition, bool checkIsComplete)
        {
            // Failures are collected in invalid, and at most one message is returned. That is
            // either a specific message set by the date checks or the generic invalid-row message
            // added at the end; an empty string means the row passed.
            string returnMessage = string.Empty;
            bool invalid = false;
            if (currentRuleCondition.SelectedAttribute != null
                    && currentRuleCondition.SelectedAttribute.InternalName != string.Empty)
            {
                // Checks do not stop at the first failure. Later checks can still set a more
                // specific message.
                if (currentRuleCondition.SelectedAttribute.InternalName == "-1")
                {
                    invalid = true;
                }
                // A condition is required only when ShowCondition is set, so rows that hide it
                // pass without one.
                if (currentRuleCondition.ShowCondition
                    && currentRuleCondition.SelectedCondition == null)
                {
                    invalid = true;
                }
                if (currentRuleCondition.SelectedOperator == null)
                {
                    invalid = true;
                }
                else if (currentRuleCondition.SelectedOperator != null)
                {
                    // Range operators need two comma-separated dates, and each part is parsed by
                    // ConvertDate in the current culture. Both must be at or after
                    // CurrentTimeZoneConversion.SQLMinDate and the end must not come before the
                    // start, or the row fails. The reversed-range case and the too-few-parts case
                    // set the date-range message.
                    if ((currentRuleCondition.SelectedOperator.DisplayName.ToUpper() == BETWEEN
                        || currentRuleCondition.SelectedOperator.DisplayName.ToUpper() == NOTBETWEEN))
                    {
                        if (!currentRuleCondition.InputValue.Contains(","))
                        {
                            invalid = true;
                        }
                        else
                        {
                            // Only the first two parts are checked; any further comma-separated
                            // parts are ignored.
                            string[] arrValue = currentRuleCondition.InputValue.Split(',');
                            if (arrValue != null)
                            {
                                if (arrValue.Length > 1)
                                {
                                    DateTime start = ConvertDate(arrValue[0], string.Empty);
                                    DateTime end = ConvertDate(arrValue[1], string.Empty);
                                    // A part that fails to parse comes back from ConvertDate as
                                    // DateTime.MinValue. That value is compared against SQLMinDate
                                    // like any other.
                                    if (start >= CurrentTimeZoneConversion.SQLMinDate && end >= CurrentTimeZoneConversion.SQLMinDate)
                                    {
                                        if (end < start)
                                        {
                                            invalid = true;
                                            returnMessage = CRes.Get("View_Error_DateRange");
                                        }
                                    }
                                    else
                                    {
                                        invalid = true;
                                    }
                                }
                                else
                                {
                                    returnMessage = CRes.Get("View_Error_DateRange");
                                    invalid = true;
                                }
                            }
                        }
                    }
                    else if (currentRuleCondition.SelectedAttribute.Type.ToUpper() == DATE_DATATYPE)
                    {
                        DateTime endDate = ConvertDate(currentRuleCondition.InputValue, string.Empty);
                        if (endDate < CurrentTimeZoneConversion.SQLMinDate)
                        {
                            invalid = true;
                            returnMessage = string.Format(CRes.Get("Error_InvaildDate"), currentRuleCondition.SelectedAttribute.DisplayName);
                        }
                    }
                }
                // check if there is value to be selected from dropdown or input from textbox 
                if (currentRuleCondition.SelectedAttribute != null &&
                    string.Compare(currentRuleCondition.SelectedAttribute.Type, ENUM_DATATPE, true) == 0)
                {
                    if (currentRuleCondition.SelectedValue == null && string.IsNullOrEmpty(currentRuleCondition.InputValue))
                    {
                        invalid = true;
                    }
                }
                else if (string.IsNullOrEmpty(currentRuleCondition.InputValue))
                {
                    invalid = true;
                }
            }
            else
            {
                // With no attribute chosen, the row counts as blank. It fails only when
                // checkIsComplete is true; otherwise an empty string is returned.
                if (checkIsComplete)
                {
                    invalid = true;
                }
            }
            // The generic message is used only when none of the date checks set a specific one.
            if (invalid && returnMessage == string.Empty)
            {
                returnMessage = CRes.Get("InvalidRuleCondition_Error");
            }
            return returnMessage;
        }

        /// <summary>
        /// This method will convert a RuleCondition collection to RDL
        /// </summary>
        /// <param name="selectedRuleConditions">collection of RuleCondition objects</param>
        /// <returns>RDL</returns>
        public static string ConvertRuleToRDL(ObservableCollection<RuleConditionEntity> selectedRuleConditions, string advancedRuelText)
        {
            // Builds one expression per usable row and returns the joined text; a null collection
            // returns an empty string. advancedRuelText is never copied into the result. It only
            // decides whether the first expression starts on a new line.
            StringBuilder rdl = null;
            string returnRdl = string.Empty;
            string strOperator = string.Empty;
            OperatorEntity currentOperator = null;
            string strValue = string.Empty;
            string[] strInputArray;
            StringBuilder strAnySetBuilder = null;
            if (selectedRuleConditions != null)
            {
                rdl = new StringBuilder();
                foreach (RuleConditionEntity currentRuleCondition in selectedRuleConditions)
                {
                    // A row is skipped unless IsValid is set and an attribute with a non-empty
                    // InternalName is chosen.
                    if (currentRuleCondition.IsValid
                        && currentRuleCondition.SelectedAttribute != null
                        && currentRuleCondition.SelectedAttribute.InternalName != string.Empty)
                    {
                        // A row is also skipped when both InputValue and CustomAttribute are empty
                        // strings. A null InputValue does not count as empty here.
                        if (currentRuleCondition.InputValue != string.Empty || currentRuleCondition.CustomAttribute != string.Empty)
                        {
                            if (currentRuleCondition.SelectedOperator != null
                                && !string.IsNullOrEmpty(currentRuleCondition.SelectedOperator.DisplayName))
                            {
                                // The operator's InternalName is what gets written. Its
                                // DisplayName only has to be non-empty.
                                strOperator = currentRuleCondition.SelectedOperator.InternalName;
                                currentOperator = currentRuleCondition.SelectedOperator;
                                strValue = currentRuleCondition.InputValue;
                                // When InputValue is null, the SelectedValue's DisplayName is used
                                // as the value.
                                if (strValue == null)
                                {
                                    strValue = currentRuleCondition.SelectedValue.DisplayName;
                                }
                                // Every row after the first starts on a new line, and so does the
                                // first row when advanced text exists. The SelectedCondition's
                                // InternalName, if any, then sits on its own line before the
                                // expression.
                                if (rdl.ToString() != string.Empty
                                    || advancedRuelText != string.Empty)
                                {
                                    rdl.Append(Environment.NewLine);
                                }
                                if (currentRuleCondition.SelectedCondition != null)
                                {
                                    rdl.Append(currentRuleCondition.SelectedCondition.InternalName);
                                    rdl.Append(Environment.NewLine);
                                }
                                // ANYOF/ALLOF builds the form name [NOT ][STEM ]OP values. For
                                // example, attribute To with a negating ANYOF and input a,b gives:
                                // To NOT ANYOF "a","b". Custodian-type values are instead wrapped
                                // whole in single quotes.
                                if (strOperator.ToUpper() == COMPARE_ANYOF
                                    || strOperator.ToUpper() == COMPARE_ALLOF)
                                {
                                    strAnySetBuilder = new StringBuilder();
                                    if (currentRuleCondition.SelectedAttribute.InternalName.ToUpper() != CUSTOM_ATTRIBUTE)
                                    {
                                        strAnySetBuilder.Append(currentRuleCondition.SelectedAttribute.InternalName);
                                    }
                                    else
                                    {
                                        strAnySetBuilder.Append(currentRuleCondition.CustomAttribute);
                                    }
                                    strAnySetBuilder.Append(" ");
                                    if (strAnySetBuilder.ToString() != string.Empty)
                                    {
                                        // Check if the operator is negator.
                                        if (currentOperator.IsNegation)
                                        {
                                            strAnySetBuilder.Append(NOT_RDL);
                                        }
                                        if (currentRuleCondition.SelectedAttribute.ShowStemming
                                            && currentRuleCondition.StemmingOption != null
                                            && currentRuleCondition.StemmingOption.IsStemmingOn)
                                        {
                                            strAnySetBuilder.Append(STEMM_KEYWORD);
                                        }
                                        strAnySetBuilder.Append(strOperator.ToUpper());
                                    }
                                    strAnySetBuilder.Append(" ");
                                    if (string.Compare(currentRuleCondition.SelectedAttribute.Type, MULTICUSTODIAN_TYPE, true) == 0 ||
                                        string.Compare(currentRuleCondition.SelectedAttribute.Type, CUSTODIAN_TYPE, true) == 0)
                                    {
                                        strAnySetBuilder.Append(SINGLEQUOTE);
                                        strAnySetBuilder.Append(strValue);
                                        strAnySetBuilder.Append(SINGLEQUOTE);
                                    }
                                    else
                                    {
                                        // GenerateCommaSeperatedList returns an empty string when
                                        // it throws. In that case the operator is written with no
                                        // values after it.
                                        strValue = GenerateCommaSeperatedList(strValue);
                                        strAnySetBuilder.Append(strValue);
                                    }
                                    rdl.Append(strAnySetBuilder.ToString());
                                }
                                else if (strOperator.ToUpper() == BETWEEN || strOperator.ToUpper() == NOTBETWEEN)
                                {
                                    string strStart = Convert.ToString(currentRuleCondition.StartDate);
                                    string strEnd = Convert.ToString(currentRuleCondition.EndDate);
                                    if (!string.IsNullOrEmpty(strStart) && !string.IsNullOrEmpty(strEnd))
                                    {
                                        // Text after the first space, such as a time part in the
                                        // converted value, is dropped so only the date part is
                                        // written.
                                        if (strStart.Contains(" "))
                                        {
                                            strStart = strStart.Remove(strStart.IndexOf(" "));
                                        }
                                        if (strEnd.Contains(" "))
                                        {
                                            strEnd = strEnd.Remove(strEnd.IndexOf(" "));
                                        }
                                        strValue = strStart + "," + strEnd;
                                    }
                                    // Without a comma there is a single bound, and no expression
                                    // is written for this row. Otherwise s,e becomes: Name BETWEEN
                                    // "s","e".
                                    if (strValue.Contains(","))
                                    {
                                        rdl.Append(currentRuleCondition.SelectedAttribute.InternalName);
                                        rdl.Append(" ");
                                        rdl.Append(strOperator.ToUpper());
                                        rdl.Append(" " + DOUBLEQUOTE);
                                        // for mutiple date value is seperated by "," so have to replace with ",".
                                        strValue = strValue.Replace(",", "\",\"");
                                        rdl.Append(strValue);
                                        rdl.Append(DOUBLEQUOTE);
                                    }
                                }
                                else if (strOperator.ToUpper() == NEAR || strOperator.ToUpper() == NOTNEAR)
                                {
                                    rdl.Append(currentRuleCondition.SelectedAttribute.InternalName);
                                    rdl.Append(" ");
                                    if (currentOperator.IsNegation)
                                    {
                                        rdl.Append(NOT_RDL);
                                    }
                                    rdl.Append(strOperator.ToUpper());
                                    if (string.Compare(currentRuleCondition.SelectedAttribute.Type, CUSTODIAN_TYPE, true) == 0
                                        || string.Compare(currentRuleCondition.SelectedAttribute.Type, MULTICUSTODIAN_TYPE, true) == 0)
                                    {
                                        rdl.Append(" ");
                                        rdl.Append(SINGLEQUOTE);
                                        rdl.Append(strValue);
                                        rdl.Append(SINGLEQUOTE);
                                    }
                                    else
                                    {
                                        strInputArray = strValue.Split(',');
                                        foreach (string inputValue in strInputArray)
                                        {
                                            rdl.Append(" ");
                                            if (string.Compare(currentRuleCondition.SelectedAttribute.Type, MULTICUSTODIAN_TYPE, true) == 0
                                                 || string.Compare(currentRuleCondition.SelectedAttribute.Type, CUSTODIAN_TYPE, true) == 0)
                                            {
                                                rdl.Append(SINGLEQUOTE);
                                                rdl.Append(inputValue);
                                                rdl.Append("',");
                                            }
                                            else
                                            {
                                                rdl.Append(DOUBLEQUOTE);
                                                rdl.Append(inputValue);
                                                rdl.Append("\",");
                                            }
                                        }
                                        // Drops the comma left after the last quoted value.
                                        rdl.Remove(rdl.Length - 1, 1);
                                    }
                                }
                                else
                                {
                                    // All other operators write the name, an optional NOT and
                                    // STEM, the operator text exactly as stored (not upper-cased),
                                    // and then the value. Integer attributes get the bare value,
                                    // as in Size > 10. Custodian types get single quotes, and
                                    // everything else gets double quotes.
                                    if (currentRuleCondition.SelectedAttribute.InternalName.ToUpper() != CUSTOM_ATTRIBUTE)
                                    {
                                        rdl.Append(currentRuleCondition.SelectedAttribute.InternalName);
                                    }
                                    else
                                    {
                                        rdl.Append(currentRuleCondition.CustomAttribute);
                                    }
                                    rdl.Append(" ");
                                    if (currentOperator.IsNegation)
                                    {
                                        rdl.Append(NOT_RDL);
                                    }
                                    if (currentRuleCondition.SelectedAttribute.ShowStemming
                                        && currentRuleCondition.StemmingOption != null 
                                        && currentRuleCondition.StemmingOption.IsStemmingOn)
                                    {
                                        rdl.Append(STEMM_KEYWORD);
                                    }
                                    rdl.Append(strOperator);
                                    rdl.Append(" ");
                                    if (currentRuleCondition.SelectedAttribute.Type.ToLower() != INTEGER_TYPE)
                                    {
                                        // For the date column the input value is comma sperated due to wecontrol(multiple dates are selecte in a wecontrol)
                                        // Remove the time appended to each date as the time will be zero and it is not any significance for search.
                                        if (currentRuleCondition.SelectedAttribute.Type.ToUpper() == DATE_DATATYPE
                                            && strValue.Contains(","))
                                        {
                                            // Keeps only the text before the first comma, so a
                                            // multi-date input sends just its first date.
                                            strValue = strValue.Remove(strValue.IndexOf(","));
                                        }
                                        if (string.Compare(currentRuleCondition.SelectedAttribute.Type, MULTICUSTODIAN_TYPE, true) == 0
                                             || string.Compare(currentRuleCondition.SelectedAttribute.Type, CUSTODIAN_TYPE, true) == 0)
                                        {
                                            rdl.Append(SINGLEQUOTE);
                                            rdl.Append(strValue);
                                            rdl.Append(SINGLEQUOTE);
                                        }
                                        else
                                        {
                                            // Each end is checked separately. A value that already
                                            // starts with a quote keeps it, and only a missing
                                            // closing quote is added, and the reverse.
                                            if (!strValue.StartsWith(DOUBLEQUOTE))
                                            {
                                                rdl.Append(DOUBLEQUOTE);
                                            }
                                            rdl.Append(strValue);
                                            if (!strValue.EndsWith(DOUBLEQUOTE))
                                            {
                                                rdl.Append(DOUBLEQUOTE);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        rdl.Append(strValue);
                                    }
                                }
                                // The trailing space separates this expression from whatever
                                // follows it.
                                rdl.Append(" ");
                            }
                        }
                    }
                    // This is refreshed after every row, so the returned text reflects all rows
                    // appended so far, skipped rows included.
                    returnRdl = rdl.ToString();
                }
            }
            return returnRdl;
        }

        /// <summary>
        /// This method will return an XML containing the information about the rule builder
        /// </summary>
        /// <param name="ruleConditions">rule Conditions Collection</param>
        /// <returns>XML string</returns>
        public static string ConvertRuleConditionsToXML(ObservableCollection<RuleConditionEntity> ruleConditions, string rdl)
        {
            // Returns an empty string when rdl is empty, whatever the rows hold. Otherwise it
            // emits rulebuilder, then ruleconditions with one rulecondition per usable row, then
            // the rdl itself inside advancedrulecondition. Attribute and operator are stored by
            // DisplayNameResourceId rather than by internal name.
            StringBuilder ConditionList = new StringBuilder();
            // If the rdl is not empty then generate the xml .
            if (rdl != string.Empty)
            {
                ConditionList.Append(RULEBUILDER_ROOT);
                // Add the current culture as a seperate attribute to the Rulebuilder tag. This is required bacause we show the time
                // based on current culture also convert to the sql rdl accordindly.
                ConditionList.Append("currentculture=''>");

                ConditionList.Append(RULECONDITIONS);
                if (ruleConditions != null)
                {
                    foreach (RuleConditionEntity currentRuleCondition in ruleConditions)
                    {
                        // include it only if all the fields are selected properely ie.
                        //If user selected an attribute and option but value is None. then it will be considered as vaild 
                        // But not selected box a properly it will be vaid row.
                        if (currentRuleCondition.IsValid
                            && currentRuleCondition.SelectedAttribute.DisplayName != string.Empty
                            && currentRuleCondition.SelectedOperator != null
                            && !string.IsNullOrEmpty(currentRuleCondition.SelectedOperator.DisplayName))
                        {
                            // Produces an opening tag such as <rulecondition attributename='id'
                            // customattribute='' operator='opid' condition=''
                            // stemmingoption='True' datatype='DATE'>. A missing condition or
                            // stemming option leaves that attribute empty.
                            ConditionList.Append(RULECONDITION);
                            ConditionList.Append(currentRuleCondition.SelectedAttribute.DisplayNameResourceId);
                            ConditionList.Append(String.Format(CUSTOMATTRIIBUTE, currentRuleCondition.CustomAttribute));
                            ConditionList.Append(OPERATOR);
                            ConditionList.Append(currentRuleCondition.SelectedOperator.DisplayNameResourceId);
                            ConditionList.Append(CONDITION);
                            if (currentRuleCondition.SelectedCondition != null)
                            {
                                ConditionList.Append(currentRuleCondition.SelectedCondition.InternalName);
                            }
                            else
                            {
                                ConditionList.Append(string.Empty);
                            }
                            ConditionList.Append(STEMMINGOPTION);
                            if (currentRuleCondition.StemmingOption == null)
                            {
                                ConditionList.Append(string.Empty);
                            }
                            else
                            {
                                // bool.ToString writes True or False.
                                ConditionList.Append(currentRuleCondition.StemmingOption.IsStemmingOn.ToString());
                            }
                            ConditionList.Append(DATATYPE);
                            ConditionList.Append(currentRuleCondition.SelectedAttribute.Type);
                            ConditionList.Append("'>");

                            ConditionList.Append(VALUES);
                            // Typed values are stored only when no dropdown value is selected. A
                            // selected dropdown value takes priority, and its InternalValue is
                            // stored in CDATA.
                            if (currentRuleCondition.SelectedValue == null)
                            {
                                // If it is an Custodian or MultiCustodian type there will be no splitting of strings separated by comma
                                if (string.Compare(currentRuleCondition.SelectedAttribute.Type, CUSTODIAN_TYPE, true) == 0 ||
                                    string.Compare(currentRuleCondition.SelectedAttribute.Type, MULTICUSTODIAN_TYPE, true) == 0)
                                {
                                    ConditionList.Append(VALUE);
                                    // Custodian values stay whole and pass through
                                    // SecurityElement.Escape instead of CDATA. Quotes, ampersands
                                    // and angle brackets therefore become XML entities.
                                    ConditionList.Append(System.Security.SecurityElement.Escape(currentRuleCondition.InputValue));
                                    ConditionList.Append(VALUE_ENDTAG);
                                }
                                else
                                {
                                    // Other typed values are split on commas, with one value
                                    // element each. Date parts go through ConvertDate and
                                    // ToShortDateString in the current culture, so a part that
                                    // cannot be parsed is stored as the short date of
                                    // DateTime.MinValue.
                                    string[] InputValues = currentRuleCondition.InputValue.Split(',');
                                    // Include all the values in the user spceified text box as there are no drop down levels.
                                    foreach (string inputValue in InputValues)
                                    {
                                        ConditionList.Append(VALUE);
                                        if (string.Compare(currentRuleCondition.SelectedAttribute.Type, DATE_DATATYPE, true) == 0)
                                        {
                                            string dateString = ConvertDate(inputValue, string.Empty).ToShortDateString();
                                            ConditionList.AppendFormat(CDATA, dateString);
                                        }
                                        else
                                        {
                                            ConditionList.AppendFormat(CDATA, inputValue);
                                        }
                                        ConditionList.Append(VALUE_ENDTAG);
                                    }
                                }
                            }
                            else
                            {
                                // Include the drop down value selected if there is a drop down.
                                ConditionList.Append(VALUE);
                                ConditionList.AppendFormat(CDATA, currentRuleCondition.SelectedValue.InternalValue);
                                ConditionList.Append(VALUE_ENDTAG);
                            }
                            ConditionList.Append(VALUES_ENDTAG);
                            ConditionList.Append(RULECONDITION_ENDTAG);
                        }
                    }
                }
                ConditionList.Append(RULECONDITIONS_ENDTAG);
                // The rule text is stored as is in CDATA after all rows. RULEBUILDER_END has no
                // placeholders, so AppendFormat just appends it.
                ConditionList.AppendFormat(ADVANCEDRULE_TAG, rdl);
                ConditionList.AppendFormat(RULEBUILDER_END);
            }
            return ConditionList.ToString();
        }

        /// <summary>
        /// This method will return true if the NOT NEAR Operator is selected in one of the rules.
        /// </summary>
        /// <param name="ruleConditions">rule Conditions Collection</param>
        /// <returns>Bool</returns>
        public static bool IsNotNearConditionPresent(System.Collections.ObjectModel.ObservableCollection<RuleConditionEntity> ruleConditions)
        {
            // Scans every row without stopping early and skips rows with no operator. An empty
            // collection gives false.
            bool flag = false;
            foreach (RuleConditionEntity currentRuleCondition in ruleConditions)
            {
                if (currentRuleCondition.SelectedOperator != null 
                    && currentRuleCondition.SelectedOperator.DisplayNameResourceId == NOT_NEAR_OPERATOR_RESID)
                    {
                        flag = true;
                    }
            }
            return flag;
        }

        /// <summary>
        /// Returns the display names to be shown in the combo box.
        /// </summary>
        /// <param name="operators">Array of operator values</param>
        /// <returns>Array of operator values converted to internal names.</returns>
        public static string[] GetOperatorsArray(OperatorEntity[] operators)
        {
            // Both branches store the InternalName unchanged. The result is each operator's
            // InternalName, in input order, in an array of the same length.
            string[] operatorstring = new string[operators.Length];
            int i = 0;
            foreach (OperatorEntity tempStr in operators)
            {
                if(tempStr.InternalName.Trim() == NOTBETWEEN)
                {
                    operatorstring[i] = tempStr.InternalName;
                }
                else
                {
                    operatorstring[i] = tempStr.InternalName;
                }
                i++;
            }
            return operatorstring;
        }

        /// <summary>
        /// This method will take the rule parser error XML and convert it to a human readable error message
        /// </summary>
        /// <param name="errorXml">XML containing the parser error</param>
        /// <returns>User readable error</returns>
        public static string GetParserError(string errorXML)
        {
            //Initialise return value
            string strErrorMessage = string.Empty;

            // Check if the error xml is not blank
            if (!string.IsNullOrEmpty(errorXML))
            {
                // Returns an empty string for null or empty input. Malformed XML, a missing
                // parserexception element, or an unrecognised type all give the general
                // query-syntax message.
                XmlDocument objXmlDoc = new XmlDocument();
                // A null resolver keeps LoadXml from resolving external entities or DTDs.
                objXmlDoc.XmlResolver = null;

                try
                {
                    //Validate invalid query syntax
                    objXmlDoc.LoadXml(errorXML);
                }
                catch (XmlException)
                {
                    //Invalid query syntax
                    strErrorMessage = CRes.Get("Error_RuleQuerySyntax");
                }
                if (strErrorMessage == string.Empty)
                {
                    //XML is valid, so process it
                    XmlNodeList parserException = objXmlDoc.GetElementsByTagName(PARSEREXCPETION_ELEMENT);
                    // Only the first parserexception element's type attribute is read. Details
                    // come from the info elements in document order: each case reads the value
                    // attribute (or name, for the data-type case) of info[0] or info[1], so cases
                    // using info[1] need at least two info elements.
                    XmlNodeList info = objXmlDoc.GetElementsByTagName(INFO_ATTR);
                    if (parserException != null && parserException.Count > 0)
                    {

                        // The type name is upper-cased before matching, so case does not matter.
                        switch (parserException[0].Attributes[TYPE_ATTR].Value.ToUpper())
                        {
                            case "UNSUPPORTEDCOLUMNEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("UnsupportedColumnException_Message"), info[0].Attributes[VALUE_ATTR].Value);
                                break;
                            case "UNSUPPORTEDOPERATOREXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("UnsupportedOperatorException_Message"), info[0].Attributes[VALUE_ATTR].Value,
                                                        info[1].Attributes[VALUE_ATTR].Value);
                                break;
                            case "INCORRECTDATATYPEEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("InvalidValue_Message"), info[0].Attributes[NAME_ATTR].Value);
                                break;
                            case "CUSTODIANMANAGEREXCEPTION":
                                strErrorMessage = CRes.Get("CustodianManagerException_Message");
                                break;
                            case "CUSTODIANNOTFOUNDEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("CustodianNotFoundException_Message"), info[0].Attributes[VALUE_ATTR].Value);
                                break;
                            case "INVALIDVALUEEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("InvalidValueException_Message"), info[0].Attributes[VALUE_ATTR].Value);
                                break;
                            case "WILDCARDNOTSUPPORTEDEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("WildCardNotSupportedException_Message"), info[0].Attributes[VALUE_ATTR].Value);
                                break;
                            case "INVALIDCONDITIONEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("InvalidConditionException_Message"), info[0].Attributes[VALUE_ATTR].Value);
                                break;
                            // The mark and tag cases report only the second info element's value.
                            case "MARKNOTFOUNDEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("Invalid_Mark_ErrorMsg"), info[1].Attributes[VALUE_ATTR].Value);
                                break;
                            case "TAGNOTFOUNDEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("Invalid_Tag_ErrorMsg"), info[1].Attributes[VALUE_ATTR].Value);
                                break;
                            case "INVALIDVALUERANGEEXCEPTION":
                                strErrorMessage = CRes.Get("View_Error_DateRange");
                                break;
                            case "MISMATCHEDBRACKETSEXCEPTION":
                                strErrorMessage = CRes.Get("MismatchBrackets_Message");
                                break;
                            case "UNEXPECTEDNEARATTRIBUTEEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("UnExpectedNearAttributeException_Message"), info[0].Attributes[VALUE_ATTR].Value, info[1].Attributes[VALUE_ATTR].Value);
                                break;
                            case "UNEXPECTEDNEARJOINEREXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("UnexpectedNearJoinerException_Message"), info[0].Attributes[VALUE_ATTR].Value);
                                break;
                            case "INCORRECTNUMBEROFVALUESEXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("IncorrectNumberOfValuesException_message"), info[0].Attributes[VALUE_ATTR].Value, info[1].Attributes[VALUE_ATTR].Value);
                                break;
                            case "BRACKETSNOTSUPPORTEDWITHNEAREXCEPTION":
                                strErrorMessage = String.Format(CRes.Get("BracketsNotSupportedWithNearEx_Message"), info[0].Attributes[VALUE_ATTR].Value);
                                break;
                            //Error messsage shown for all generic exceptions
                            case "INVALIDQUERYEXCEPTION":
                            case "EXCEPTION":
                            case "PARSEREXCEPTION":
                                strErrorMessage = CRes.Get("Error_RuleQuerySyntax");
                                break;
                            default:
                                strErrorMessage = CRes.Get("Error_RuleQuerySyntax");
                                break;
                        }
                    }
                    else
                    {
                        strErrorMessage = CRes.Get("Error_RuleQuerySyntax");
                    }
                }
            }

            return strErrorMessage;
        }

        /// <summary>
        /// This method will take datetime struct and return date only in the short date format
        /// </summary>
        /// <param name="dtToConvert">datetime to convert</param>
        /// <returns>date only in the short date format</returns>
        public static string ConvertDateFormat(DateTime dtToConvert)
        {
            string strConvertedDate = string.Empty;
            // Moves the instant to local time through CurrentTimeZoneConversion, drops the time of
            // day, and prints it in the current culture's short date pattern. The ToString/Parse
            // round trip uses the current culture both ways, so the date itself is unchanged.
            DateTime localTime = CurrentTimeZoneConversion.ToLocalTime(dtToConvert);
            DateTime dt = localTime.Date;

            strConvertedDate = DateTime.Parse(dt.ToString(), System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat).ToShortDateString();
            return strConvertedDate;

        }

        /// <summary>
        /// This method will take XML representation of the rulebuilder state and chanegs some attribute values
        /// </summary>
        /// <remarks>
        /// This method will always be called when we are going to save the state of the rulebuilder and the current
        /// informations for dropdownlevels are not updated into the rulecondition collection.
        /// </remarks>
        /// <param name="custodianOption">Selected custodian option</param>
        /// <param name="distributionListOption">Selected distribution list option</param>
        /// <param name="isDLExpanded">Whether or not distribution list is expanded</param>
        /// <param name="isAdvancedRule">Whether or not the advanced rule is selected</param>
        /// <param name="xml">rulebuilder state in XML</param>
        /// <returns>XML representation of rulebuilder state</returns>
        public static string ChangeXMLRepresentation(int custodianOption, int distributionListOption, bool isDLExpanded, bool isAdvancedRule, string xml)
        {
            // Expects XML in the shape ConvertRuleConditionsToXML produces. The first rulebuilder
            // element must already carry all five attributes, because each is assigned through the
            // attribute indexer rather than created. Empty input returns an empty string; booleans
            // are written as True or False, and the culture as CultureInfo.CurrentCulture.Name for
            // GetPreviousCulture to read back.
            string returnXml = string.Empty;
            XmlDocument objXmlDoc = new XmlDocument();
            objXmlDoc.XmlResolver = null;
            if (xml != string.Empty)
            {
                objXmlDoc.LoadXml(xml);
                XmlNodeList elementList = objXmlDoc.GetElementsByTagName(RULEBUILDER_ELEMENT);
                elementList[0].Attributes[ISADVANCEDRULE_ATTR].Value = isAdvancedRule.ToString();
                elementList[0].Attributes[CUSTODIANDETAIL_ATTR].Value = custodianOption.ToString();
                elementList[0].Attributes[CUSTODIANGROUPDETAIL_ATTR].Value = distributionListOption.ToString();
                elementList[0].Attributes[ISCMDLEXPANDED_ATTR].Value = isDLExpanded.ToString();
                elementList[0].Attributes[CURRENT_CULTURE].Value = CultureInfo.CurrentCulture.Name;
                returnXml = objXmlDoc.OuterXml;
            }
            return returnXml;
        }

        /// <summary>
        /// Returns DateTime object from date string in given date format
        /// </summary>
        /// <param name="dateString">Date string to parse</param>
        /// <param name="originalCultureName">The culture name in which we need to parse "dateString"</param>
        /// <returns>DateTime object</returns>
        /// <remarks>
        /// eg: During save rule builder value we are saving the date values.
        /// And for parsing the value time is also expected.
        /// But time is not always appended to the value everytime. In this case we will pass dateString
        /// for parsing. When the culture is not specified as parameter "originalCultureName". The parsing 
        /// will happen in the current culture, which is not correct, so we pass the culture also.
        /// If parsing is not failed with provided culture, then it will be subjected to current culture using string format, 
        /// since dateString can contain diffenent dateformats.
        /// </remarks>
        public static DateTime ConvertDate(string dateString, string originalCultureName)
        {
            // Returns DateTime.MinValue when no parse succeeds, because TryParse sets its out
            // value to the default on failure.
            DateTime parsedDate;
            DateTime convertDateTime = DateTime.MinValue;

            // When a stored culture name is given, the text is first read in that culture, so a
            // date saved under a different date order is read the way it was written.
            if (!string.IsNullOrEmpty(originalCultureName))
            {
                CultureInfo ci = CultureInfo.CreateSpecificCulture(originalCultureName);
                DateTime.TryParse(dateString, ci, DateTimeStyles.None, out convertDateTime);
            }

            // A successful culture parse is printed with the current culture's default format and
            // parsed again with the current format info, carrying the value into the current
            // culture. If the culture parse failed or no culture was given, the raw text is parsed
            // in the current culture.
            if (convertDateTime != DateTime.MinValue)
            {
                DateTime.TryParse(convertDateTime.ToString(), GetCurrentDateFormatInfo(), DateTimeStyles.None, out parsedDate);
            }
            else
            {
                DateTime.TryParse(dateString, GetCurrentDateFormatInfo(), DateTimeStyles.None, out parsedDate);
            }
            return parsedDate;
        }

        /// <summary>
        /// Returns the previous culture in which rule qeury is composed.
        /// </summary>
        /// <param name="xmlRepresentation"></param>
        /// <returns></returns>
        public static CultureInfo GetPreviousCulture(string xmlRepresentation)
        {
            // Returns null for empty XML or an empty currentculture attribute.
            // ConvertRuleConditionsToXML leaves that attribute empty until ChangeXMLRepresentation
            // fills it; the XML must contain a rulebuilder element that has the attribute.
            XmlDocument objXmlDoc = null;
            CultureInfo returnCulture = null;
            if (xmlRepresentation != string.Empty)
            {
                objXmlDoc = new XmlDocument();
                objXmlDoc.XmlResolver = null;
                objXmlDoc.LoadXml(xmlRepresentation);
                XmlNodeList elementList = objXmlDoc.GetElementsByTagName(RULEBUILDER_ELEMENT);
                string culture = elementList[0].Attributes[CURRENT_CULTURE].Value;
                if (culture != string.Empty)
                {
                    returnCulture = new CultureInfo(culture);
                }
            }
            return returnCulture;
        }

        /// <summary>
        /// Generates comma seperated list based on the input that is comma seperated.
        /// </summary>
        /// <param name="inputstr">input string.</param>
        /// <returns>string</returns>
        public static string GenerateCommaSeperatedList(string strInput)
        {
            // Splits on commas and rejoins the parts with each value in double quotes. A run of
            // parts that opens with a quote is kept together as one value: a,b gives "a","b",
            // while "x,y",z gives "x,y","z". An empty input gives a single empty quoted value, and
            // any exception, such as a null input, is traced and yields an empty string.
            char[] charSep = { ',' };
            string valToinsert = "";
            string valToRet = "";
            bool isPartOfBigString = false;
            bool isEqualToSign = false;
            try
            {
                // include all the value within quote, even escape sequences
                string[] strInputToArr = strInput.Split(charSep);
                for (int i = 0; i < strInputToArr.Length; i++)
                {
                    // valToinsert is reset only outside a quoted run, so the parts of an open run
                    // keep accumulating in it.
                    if (!isPartOfBigString)
                    {
                        valToinsert = string.Empty;
                    }
                    if (strInputToArr[i].StartsWith("\""))
                    {
                        isPartOfBigString = true;
                    }
                    // A part ending in a quote closes the run, or is a self-contained quoted value
                    // such as "a". isEqualToSign marks that this part was already added, so the
                    // wrapping branch below skips it.
                    if (strInputToArr[i].EndsWith("\""))
                    {
                        isPartOfBigString = false;
                        isEqualToSign = true;
                        if (i > 0)
                        {
                            valToinsert += ",";
                        }
                        valToinsert += strInputToArr[i];
                    }
                    // If the input ends while a run is still open, the last part is added and the
                    // run closed. An unterminated value such as "a,b is therefore emitted as is,
                    // without a closing quote.
                    if (i == strInputToArr.Length - 1)
                    {
                        if (isPartOfBigString)
                        {
                            isPartOfBigString = false;
                            isEqualToSign = true;
                            if (i > 0)
                            {
                                valToinsert += ",";
                            }
                            valToinsert += strInputToArr[i];
                        }
                    }
                    // Inside an open run, each part is added raw, with its comma restored.
                    if (isPartOfBigString)
                    {
                        if (i > 0)
                        {
                            valToinsert += ",";
                        }
                        valToinsert += strInputToArr[i];
                    }
                    else if (!isPartOfBigString && !isEqualToSign)
                    {
                        if (i > 0)
                        {
                            valToinsert += ",";
                        }
                        valToinsert += "\"";
                        valToinsert += strInputToArr[i];
                        valToinsert += "\"";
                    }
                    // Text moves into the result only when no run is open, so a quoted run is
                    // added as a whole.
                    if (!isPartOfBigString)
                    {
                        valToRet += valToinsert;
                    }
                    if (isEqualToSign)
                    {
                        isEqualToSign = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ATraceLevel.Error, ex);
                //Value returned is empty indicates error.
                valToRet = string.Empty;
            }
            return valToRet;
        }  
        /// <summary>
        /// This will check the each character of the text.if the text is invalid for the textbox
        /// than for particular textbox TextCompositionEventArgs.Handled set to true.
        /// </summary>
        /// <param name="text">Input text value entered into the textbox</param>
        /// <param name="type">Type of the textbox</param>
        /// <returns>Returns TRUE if valid input for textbox</returns>
        public static bool IsTextAllowed(string text, Type type)
        {

            // Control characters are allowed for both types, and any other type returns false.
            // Empty text returns true for int and string because TrueForAll holds on an empty
            // array; for int, "12" passes and "1a" does not.
            bool flag = false;
            //check for all the characters are digits.
            if (type == typeof(int))
            {
                flag = Array.TrueForAll(text.ToCharArray(), delegate(char c) { return Char.IsDigit(c) || Char.IsControl(c); });
            }
            //check for all the characters are letters.
            else if (type == typeof(string))
            {
                flag = Array.TrueForAll(text.ToCharArray(), delegate(char c) { return Char.IsLetter(c) || Char.IsControl(c); });
            }
            return flag;
        }
        /// <summary>
        /// This Method used return the current culture short date format.
        /// </summary>
        /// <returns>Returns the string of current culture short date format</returns>
        public static string GetCurrentCultureShotDateFormat()
        {
            // Returns the current culture's ShortDatePattern. It falls back to DEFUALT_DATEFORMAT
            // only when GetCurrentDateFormatInfo gives null.
            string dateFormat = DEFUALT_DATEFORMAT;
            DateTimeFormatInfo dtFormat = GetCurrentDateFormatInfo();
            if (dtFormat != null)
            {
                dateFormat = dtFormat.ShortDatePattern;
            }
            return dateFormat;
        }

        /// <summary>
        /// This Method used get current culture date time format info
        /// </summary>
        /// <returns>Returns the DateTimeFormatInfor of current culture</returns>
        public static DateTimeFormatInfo GetCurrentDateFormatInfo()
        {
            // ConvertDate and the short-date helper both use this, so every date read here follows
            // the current thread's culture.
            DateTimeFormatInfo dtFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo;

            return dtFormat;


        }
        /// <summary>
        /// Returns the escaped double quoted string based on .Net string encoding rules.
        /// <remarks>
        /// .Net string encoding rules:
        /// Non escaped text (i.e. typed as is in apps) double quoted text composed together with double quote is 
        /// replaced with single backslash(\)
        /// the text without any double quotes.
        /// </remarks>
        /// </summary>
        /// <param name="input">text to be decoded</param>
        /// <returns>returns the decoded text</returns>
        public static string GetEscapedDoubleQuotedString(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                //Nothing to do return the input as it is
                return input;
            }
            // Each double quote gains a backslash, so say "hi" becomes say \"hi\".
            // GetUnEscapedDoubleQuotedString reverses this.
            return input.Replace(DOUBLEQUOTE, "\\\"");
            
        }

        /// <summary>
        /// Returns the un -escaped double quoted string based on .Net string encoding rules.
        /// <remarks>
        /// .Net string encoding rules:
        /// Non escaped text (i.e. typed as is in apps) double quoted text composed together with double quote is 
        /// replaced single backslash(\) followed by double quote (&quot;) separated by text with 
        /// the text without any double quotes.
        /// </remarks>
        /// </summary>
        /// <param name="input">text to be decoded</param>
        /// <returns>returns the decoded text</returns>
        public static string GetUnEscapedDoubleQuotedString(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                //Nothing to do return the input as it is
                return input;
            }
            
            // Only a backslash directly before a double quote is removed; other backslashes stay.
            return input.Replace("\\\"",DOUBLEQUOTE);
        }

        /// <summary>
        /// Returns the escaped single quoted equivalent string based on .Net string encoding rules.
        /// </summary>
        /// <param name="input">text to be encoded</param>
        /// <returns>encoded string</returns>
        public static string GetEscapedSingleQuotedString(string input)
        {
            // Null returns null, and an empty string comes back unchanged.
            if (input == null)
            {
                return null;
            }
            // Each single quote gains a backslash, as in it's becoming it\'s. The next helper
            // reverses this.
            return input.Replace(SINGLEQUOTE,"\\'");
        }

        /// <summary>
        /// Returns the unescaped single quoted equivalent string based on .Net string encoding rules.
        /// </summary>
        /// <param name="input">text to be decoded</param>
        /// <returns>decoded string</returns>
        public static string GetUnEscapedSingleQuotedString(string input)
        {
            if (input == null)
            {
                return null;
            }
            return input.Replace("\\'", SINGLEQUOTE);
        }

        #endregion

        #region Hotword Methods
        /// <summary>
        /// Replaces the four tag display names in rule text with ID prefixes built from
        /// SearchTextType. Each ID is the enum member's integer value followed by a colon, so a
        /// member worth 7 gives 7:. Null or empty text is returned as is, and each replacement
        /// works on the previous one's output in the order custodian, custodian group, target,
        /// target group.
        /// </summary>
        public static string ConvertCustodianHotwords(string strRDL,
                                            string targetTag,
                                            string targetGroupTag,
                                            string custodianTag,
                                            string custodianGroup)
        {
            if (string.IsNullOrEmpty(strRDL)) return strRDL;
            string CUSTODIANSETID;
            string CUSTODIANGROUPID;
            string TARGETID;
            string TARGETGROUPID;

            int i = Convert.ToInt32(SearchTextType.Custodian);
            CUSTODIANSETID = i.ToString() + COLON;

            int j = Convert.ToInt32(SearchTextType.CustodianGroup);
            CUSTODIANGROUPID = j.ToString() + COLON;

            int k = Convert.ToInt32(SearchTextType.Target);
            TARGETID = k.ToString() + COLON;

            int p = Convert.ToInt32(SearchTextType.TargetGroup);
            TARGETGROUPID = p.ToString() + COLON;

            strRDL = ConvertHotwordsDisplayNameToID(strRDL, custodianTag, CUSTODIANSETID);

            strRDL = ConvertHotwordsDisplayNameToID(strRDL, custodianGroup, CUSTODIANGROUPID);

            strRDL = ConvertHotwordsDisplayNameToID(strRDL, targetTag, TARGETID);

            strRDL = ConvertHotwordsDisplayNameToID(strRDL, targetGroupTag, TARGETGROUPID);

            return strRDL;
        }

        /// <summary>
        /// A display name is replaced only where it directly follows a line break, a single quote,
        /// or an opening value element. A name inside other text, or at the very start of the
        /// string, is left alone; with display name T: and ID 7:, the text 'T:abc' becomes '7:abc'.
        /// </summary>
        public static string ConvertHotwordsDisplayNameToID(string rdl,
                                            string hotWordDisplayName,
                                            string hotWordID)
        {
            if (!string.IsNullOrEmpty(rdl))
            {
                rdl = rdl.Replace(Environment.NewLine + hotWordDisplayName, Environment.NewLine + hotWordID);
                rdl = rdl.Replace(SINGLEQUOTE + hotWordDisplayName, SINGLEQUOTE + hotWordID);
                rdl = rdl.Replace(VALUETAG + hotWordDisplayName, VALUETAG + hotWordID);
            }
            return rdl;
        }

        /// <summary>
        /// Mirror of ConvertHotwordsDisplayNameToID. It swaps IDs back to display names after the
        /// same three prefixes.
        /// </summary>
        public static string ConvertHotwordsIdToDisplayName(string rdl,
                                            string hotWordDisplayName,
                                            string hotWordID)
        {
            if (!string.IsNullOrEmpty(rdl))
            {
                rdl = rdl.Replace(Environment.NewLine + hotWordID, Environment.NewLine + hotWordDisplayName);
                rdl = rdl.Replace(SINGLEQUOTE + hotWordID, SINGLEQUOTE + hotWordDisplayName);
                rdl = rdl.Replace(VALUETAG + hotWordID, VALUETAG + hotWordDisplayName); 
            }
            return rdl;
        }

        /// <summary>
        /// Builds the same IDs as ConvertCustodianHotwords but restores display names. The four
        /// swaps run in the same order.
        /// </summary>
        public static string ConvertHotwordsIDs(string strRDL,
                                string targetTag,
                                string targetGroupTag,
                                string custodianTag,
                                string custodianGroup)
        {

            if (string.IsNullOrEmpty(strRDL)) return strRDL;
            string CUSTODIANSETID;
            string CUSTODIANGROUPID;
            string TARGETID;
            string TARGETGROUPID;

            int i = Convert.ToInt32(SearchTextType.Custodian);
            CUSTODIANSETID = i.ToString() + COLON;

            int j = Convert.ToInt32(SearchTextType.CustodianGroup);
            CUSTODIANGROUPID = j.ToString() + COLON;

            int k = Convert.ToInt32(SearchTextType.Target);
            TARGETID = k.ToString() + COLON;

            int p = Convert.ToInt32(SearchTextType.TargetGroup);
            TARGETGROUPID = p.ToString() + COLON;

            strRDL = ConvertHotwordsIdToDisplayName(strRDL, custodianTag, CUSTODIANSETID);

            strRDL = ConvertHotwordsIdToDisplayName(strRDL, custodianGroup, CUSTODIANGROUPID);

            strRDL = ConvertHotwordsIdToDisplayName(strRDL, targetTag, TARGETID);

            strRDL = ConvertHotwordsIdToDisplayName(strRDL, targetGroupTag, TARGETGROUPID);

            return strRDL;
        }

        public static List<string> SplitCustodianEntries(string entryToSplit, 
                                                        string targetTag,
                                                        string targetGroupTag,
                                                        string custodianTag,
                                                        string custodianGroup)
        {
            //Custodian and Group
            //1912: <value>CUSTSET:Field_Valid</value>
            //1913: <value>CUSTGRP:Field_Valid</value>

            //Target and Group
            //1928: <value>TARGS:Target_Valid</value>
            //1952: <value>TARGETGRP:Target_Valid_1</value>

            List<string> entries = new List<string>();
            // Null or empty input returns an empty list.
            if (!string.IsNullOrEmpty(entryToSplit))
            {
                // Splits on each character of Environment.NewLine separately, so a two-character
                // line break leaves an empty entry between lines. Empty entries never match a tag
                // and are added unchanged.
                string[] values = entryToSplit.Split(Environment.NewLine.ToCharArray());

                string strValue;
                foreach(string str in values)
                {
                    // Only entries that start with one of the four tags are unescaped, single
                    // quotes first and then double quotes. Other lines are kept as they are.
                    if (IsCustodianValue(str, targetTag, targetGroupTag, custodianTag, custodianGroup))
                    {
                        //Added support for escape characters while displaying values in rule builder.
                        strValue = string.Empty;
                        strValue = GetUnEscapedSingleQuotedString(str);
                        strValue = GetUnEscapedDoubleQuotedString(strValue);
                        entries.Add(strValue);
                    }
                    else
                    {
                        entries.Add(str);
                    }
                }
            }
            return entries;
        }

        public static bool IsCustodianValue(string inputValue,
                                            string targetTag,
                                            string targetGroupTag,
                                            string custodianTag,
                                            string custodianGroup)
        {
            // Leading and trailing spaces are ignored before matching, and null or empty input
            // returns false. A tag that is an empty string matches every non-empty value, since
            // StartsWith with an empty string is true.
            bool flag = false;
            if (!string.IsNullOrEmpty(inputValue))
            {
                inputValue = inputValue.Trim();
                if (inputValue.Trim().StartsWith(targetTag) || inputValue.Trim().StartsWith(targetGroupTag) ||
                    inputValue.Trim().StartsWith(custodianTag) || inputValue.Trim().StartsWith(custodianGroup))
                {
                    flag = true;
                }
            }
            return flag;
        }
        #endregion
        
    }
}
