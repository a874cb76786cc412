/*
 * Gives the rules screens access to remote business objects that RBOClientInstance looks up by
 * name: rules, rule attributes, markings, the rule parser and the rule engine. Attribute lists are
 * localized in place through MiddleTierRes and each attribute gets new And/Or operands and
 * stemming choices. For the advanced filter, TAG attributes also receive the case's marking groups
 * from GetMarkGroupsMarkings. Parse turns such attributes into parser Column objects through
 * GetColumnsFromAttributes and GetRBOColumn, flattening any tags into de-duplicated values, and
 * stores them on the ParserParams before calling the parser. Several read methods catch failures
 * and return null, while the write and rule-engine methods let exceptions reach the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Entities;


namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// <para>
    ///     Helper class for <see cref="Accelerator.Client.BOs.Rules"/> business object.
    ///     Inherits from <see cref="MiddleTierAccessBase"/>.
    /// </para>
    /// <para>
    ///     Helper class serves as container of all data access logic needed for rules module.
    /// </para>
    /// </summary>
    public class RulesService : MiddleTierAccessBase
    {
        #region String Constants

        // Rule attributes data types
        private const string INTEGER_DATATYPE = "INTEGER";
        /// <summary>
        /// Every type constant here, and INTEGER_DATATYPE above, is compared in GetRBOColumn
        /// against attribute.Type after ToUpper, so each must stay in upper case or it can never
        /// match.
        /// </summary>
        private const string STRING_DATATYPE = "STRING";
        private const string DATE_DATATYPE = "DATE";
        private const string ENUM_DATATPE = "ENUM";
        private const string MARK_TYPE = "MARKTYPE";
        private const string CUSTOM_TYPE = "CUSTOM";
        private const string MULTICUSTODIAN_TYPE = "MULTICUSTODIANCOLUMN";
        private const string MULTICOLUMN_TYPE = "MULTICOLUMN";
        private const string CUSTODIAN_TYPE = "CUSTODIAN";
        /// <summary>
        /// Element name looked up in the rule engine's rerun parameter XML by IsOverrideManualSet;
        /// XML element names are case-sensitive, so the spelling must match exactly.
        /// </summary>
        private const string OVERRIDEMANUAL_TAG = "overrideManual";

        #endregion

        #region Public Methods

        /// <summary>
        /// Used to get all existing rules from database 
        /// </summary>
        /// <param name="caseId"></param>
        /// <param name="ruleType"></param>
        /// <returns></returns>
        public static ObservableCollection<RuleEntity> GetRules(int caseId, RuleType ruleType, out bool isSuccessful, 
            List<string> exceptionstoSwallow)
        {
            // Getting the proxy and fetching the rules both happen inside the try, so a failed
            // remote call ends in the catch and yields null with isSuccessful false.
            try
            {
                IRBO_Rules ruleBO = RBOClientInstance.GetRBO<IRBO_Rules>("rules");
                RuleEntity[] allRules = ruleBO.GetRules(caseId);

                ObservableCollection<RuleEntity> filteredMarkingRules = null;

                // MarkOnly and MarkTag share one filter that keeps both kinds, so asking for
                // either returns rules of both types. A value not listed here returns null while
                // isSuccessful is still true.
                switch (ruleType)
                {
                    case RuleType.MarkOnly:
                    case RuleType.MarkTag:
                        filteredMarkingRules = FilterMarkingRules(allRules);
                        break;

                    case RuleType.TagOnly:
                        filteredMarkingRules = FilterTaggingRules(allRules);
                        break;

                    case RuleType.Unspecified:
                        // Only the Unspecified case checks for null; the filters throw on a null array,
                        // and that failure is reported through the catch.
                        if (allRules == null)
                            filteredMarkingRules = new ObservableCollection<RuleEntity>();
                        else
                            filteredMarkingRules = new ObservableCollection<RuleEntity>(new List<RuleEntity>(allRules));
                        break;

                    // default is to not return anything as controls are initialized to null.
                }
                // isSuccessful becomes true only after filtering has finished, so a throw inside a
                // filter leaves it false by way of the catch.
                isSuccessful = true;
                return filteredMarkingRules;
            }

            catch (Exception ex)
            {
                isSuccessful = false;
                // The swallow list holds full exception type names. A match is only traced at
                // Medium level. If a list is given but nothing in it matches, the exception is
                // neither traced nor handled, and the caller sees only null and isSuccessful
                // false. A null list, which both shorter overloads pass, sends every exception to
                // HandleException instead.
                if(exceptionstoSwallow !=null)
                {
                    foreach (string type in exceptionstoSwallow)
                    {
                        // Only the exact runtime type's full name is compared, ordinally and
                        // case-sensitively, so an entry naming a base exception class does not
                        // cover its subclasses.
                        if (string.Equals(type, ex.GetType().FullName))
                        {
                            ALRIDEX.Accelerator.Common.ATrace.WriteLine(ALRIDEX.Accelerator.Common.ATraceLevel.Medium, ex.Message);
                            // Stops at the first match, so an exception is traced once even if its
                            // name appears twice in the list.
                            break;
                        }
                    }
                }
                else
                {
                    HandleException(ex);
                }
            }
            // Reached only after the catch block, for both swallowed and handled exceptions.
            return null;
        }

        /// <summary>
        /// Used to get all existing rules from database 
        /// </summary>
        /// <param name="caseId"></param>
        /// <param name="ruleType"></param>
        /// <returns></returns>
        public static ObservableCollection<RuleEntity> GetRules(int caseId, RuleType ruleType)
        {
            bool isSuccessful;
            // This overload discards the success flag, so its caller cannot tell a failure from
            // the null returned for an unlisted rule type.
            return GetRules(caseId, ruleType, out isSuccessful);
        }

        /// <summary>
        /// Used to get all existing rules from database 
        /// </summary>
        /// <param name="caseId"></param>
        /// <param name="ruleType"></param>
        /// <returns></returns>
        public static ObservableCollection<RuleEntity> GetRules(int caseId, RuleType ruleType, out bool isSuccessful)
        {
            return GetRules(caseId, ruleType, out isSuccessful, null);
        }

        /// <summary>
        /// Used to get all rule builder attributes 
        /// </summary>
        /// <param name="caseId"></param>
        /// <returns></returns>
        public static ObservableCollection<RuleAttributeEntity> GetRuleBuilderAttributes(int caseId)
        {
            // A failure anywhere below, including a resource lookup, is passed to HandleException
            // and the method returns null.
            try
            {
                IRBO_RuleAttributes ruleAttributeBO = RBOClientInstance.GetRBO<IRBO_RuleAttributes>("ruleattributes");
                // RuleAttributeType.RuleBuilder selects the builder's attribute set.
                // GetAdvancedFilterAttributes repeats this whole loop with AdvancedFilter and adds
                // tag handling, so any change to the localization steps belongs in both methods.
                RuleAttributeEntity[] allRulesBuilderAttributes = ruleAttributeBO.GetAttributes((int)RuleAttributeType.RuleBuilder, caseId);

                ObservableCollection<RuleAttributeEntity> attributes = null;

                // A null array from the service gives a null result, while an empty array gives an
                // empty collection.
                if (allRulesBuilderAttributes != null)
                {
                    attributes = new ObservableCollection<RuleAttributeEntity>();

                    foreach (RuleAttributeEntity attribute in allRulesBuilderAttributes)
                    {
                        // The returned entities are changed in place: their display texts are
                        // overwritten with resource lookups keyed by the resource ids they carry.
                        attribute.DisplayName = MiddleTierRes.Get(attribute.DisplayNameResourceId);
                        // GroupName itself serves as the resource key and is replaced by its
                        // localized text; an empty group name is left unchanged.
                        if (attribute.GroupName != string.Empty)
                        {
                            attribute.GroupName = MiddleTierRes.Get(attribute.GroupName);
                        }                        
                        // GetOperands and GetStemmingOptions build new arrays on every call, so no
                        // two attributes share operand or stemming objects.
                        attribute.Operands = GetOperands();

                        attribute.StemmingOptions = GetStemmingOptions();

                        if (attribute.Operators != null)
                        {
                            foreach (OperatorEntity operatorEntity in attribute.Operators)
                            {
                                // Operators and values without a resource id keep whatever
                                // DisplayName or Note the service supplied.
                                if (!string.IsNullOrEmpty(operatorEntity.DisplayNameResourceId))
                                {
                                    operatorEntity.DisplayName = MiddleTierRes.Get(operatorEntity.DisplayNameResourceId);
                                }

                                if (!string.IsNullOrEmpty(operatorEntity.NoteResourceID))
                                {
                                    operatorEntity.Note = MiddleTierRes.Get(operatorEntity.NoteResourceID);
                                }
                            }
                        }

                        if (attribute.Values != null && attribute.Values.Length > 0)
                        {
                            foreach (ValueEntity valueEntity in attribute.Values)
                            {
                                if (!string.IsNullOrEmpty(valueEntity.DisplayNameResourceId))
                                {
                                    valueEntity.DisplayName = MiddleTierRes.Get(valueEntity.DisplayNameResourceId);
                                }
                            }
                        }

                        attributes.Add(attribute);
                    }
                }
                return attributes;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Used to get all advanced filter attributes
        /// </summary>
        /// <param name="caseId"></param>
        /// <returns></returns>
        public static ObservableCollection<RuleAttributeEntity> GetAdvancedFilterAttributes(int caseId)
        {
            try
            {
                IRBO_RuleAttributes ruleAttributeBO = RBOClientInstance.GetRBO<IRBO_RuleAttributes>("ruleattributes");
                RuleAttributeEntity[] allRulesBuilderAttributes = ruleAttributeBO.GetAttributes((int)RuleAttributeType.AdvancedFilter, caseId);

                ObservableCollection<RuleAttributeEntity> attributes = null;

                if (allRulesBuilderAttributes != null)
                {
                    attributes = new ObservableCollection<RuleAttributeEntity>();

                    foreach (RuleAttributeEntity attribute in allRulesBuilderAttributes)
                    {
                        attribute.DisplayName = MiddleTierRes.Get(attribute.DisplayNameResourceId);
                        if (attribute.GroupName != string.Empty)
                        {
                            attribute.GroupName = MiddleTierRes.Get(attribute.GroupName);
                        }                        
                        attribute.Operands = GetOperands();

                        attribute.StemmingOptions = GetStemmingOptions(); 

                        if (attribute.Operators != null)
                        {
                            foreach (OperatorEntity operatorEntity in attribute.Operators)
                            {
                                if (!string.IsNullOrEmpty(operatorEntity.DisplayNameResourceId))
                                {
                                    operatorEntity.DisplayName = MiddleTierRes.Get(operatorEntity.DisplayNameResourceId);
                                }

                                if (!string.IsNullOrEmpty(operatorEntity.NoteResourceID))
                                {
                                    operatorEntity.Note = MiddleTierRes.Get(operatorEntity.NoteResourceID);
                                }
                            }
                        }

                        if (attribute.Values != null && attribute.Values.Length > 0)
                        {
                            foreach (ValueEntity valueEntity in attribute.Values)
                            {
                                if (!string.IsNullOrEmpty(valueEntity.DisplayNameResourceId))
                                {
                                    valueEntity.DisplayName = MiddleTierRes.Get(valueEntity.DisplayNameResourceId);
                                }
                            }
                        }

                        // ToUpper makes the TAG match case-insensitive. Each matching attribute
                        // triggers GetMarkGroupsMarkings, which makes two marking-group service
                        // calls; its failures are caught by this method's catch. GetRBOColumn
                        // later turns these groups into the column's values.
                        if(attribute.InternalName.ToUpper() == "TAG")
                        {
                            attribute.Tags = ConvertToArray(GetMarkGroupsMarkings(caseId));
                        }

                        attributes.Add(attribute);
                    }
                }
                return attributes;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Gets all the marks 
        /// </summary>
        /// <param name="caseId"></param>
        /// <param name="markType"></param>
        /// <returns></returns>
        public static ObservableCollection<MarkingBaseEntity> GetMarks(int caseId, MarkingTypeEnum markType)
        {
            ObservableCollection<MarkingBaseEntity> marks = null;
            // MarkingService does the fetch. Unlike the methods above, this method has no catch,
            // so its exceptions reach the caller.
            marks = MarkingService.GetMarkings(caseId, markType);

            //Remove Unmarked Marking
            MarkingEntity unmarkedEntity = null;
            // Every item is cast to MarkingEntity, and only the first item with UnReviewed status
            // is picked. Removal waits until after the loop because changing an
            // ObservableCollection during foreach throws InvalidOperationException. Example:
            // statuses Reviewed, UnReviewed, UnReviewed leave Reviewed, UnReviewed.
            foreach (MarkingEntity entity in marks)
            {
                if ((int)entity.StatusID == (int)ALRIDEX.Accelerator.Marking.EnumMarkStatus.UnReviewed)
                {
                    unmarkedEntity = entity;
                    break;
                }
            }

            if (unmarkedEntity != null)
            {
                marks.Remove(unmarkedEntity);
            }

            return marks;
        }

        /// <summary>
        /// Builds one helper per marking group and pairs each mark with its group. The
        /// multi-selection groups come first, then the multi-value tag groups, each set in the
        /// order the service returns it. Afterwards, marks that also appear in any
        /// non-multi-value-tag group from the second call are dropped from the first multi-value
        /// tag group's helper. Example: a group Other holding mark B and a keyword group holding A,
        /// B, C leave the keyword helper with A and C.
        /// </summary>
        public static ObservableCollection<Entities.MarkingGroupHelper> GetMarkGroupsMarkings(int caseId)
        { 
            ObservableCollection<MarkingGroupHelper> groups = new ObservableCollection<MarkingGroupHelper>();

            //get the Marking Groups: System, AlwaysCopy and Custom groups
            ObservableCollection<MarkingBaseEntity> markGroups = MarkingService.GetMarkingGroupsWithSystemGroups(
                caseId, MarkingTypeEnum.MultiSelectionGroup, false);
            //get the Marking Groups: System, AlwaysCopy and Custom groups
            ObservableCollection<MarkingBaseEntity> multiMarkKeywords = MarkingService.GetMarkingGroupsWithSystemGroups(
                caseId, MarkingTypeEnum.MultiValueTag, false);

            MarkingGroupHelper markingGroupItem;
            List<MarkingHelperEntity> markings;
            MarkingHelperEntity markingHelper;

            foreach (MarkingGroupEntity markingGroup in markGroups)
            {
                markingGroupItem = new MarkingGroupHelper();
                markingGroupItem.MarkingGroup = markingGroup;

                markings = new List<MarkingHelperEntity>();
                foreach (MarkingEntity mark in markingGroup.Markings)
                {
                    markingHelper = new MarkingHelperEntity();
                    markingHelper.Mark = mark;
                    markingHelper.Group = markingGroup;
                    markings.Add(markingHelper);
                }
                markingGroupItem.Markings = markings;
                groups.Add(markingGroupItem);
            }

            List<MarkingEntity> markKeywordsIncluded = new List<MarkingEntity>();
            MarkingGroupHelper multiMarkKeywordGroupHelper = null;

            foreach (MarkingGroupEntity markingGroup in multiMarkKeywords)
            {
                markingGroupItem = new MarkingGroupHelper();
                markingGroupItem.MarkingGroup = markingGroup;

                markings = new List<MarkingHelperEntity>();
                foreach (MarkingEntity mark in markingGroup.Markings)
                {
                    markingHelper = new MarkingHelperEntity();
                    markingHelper.Mark = mark;
                    markingHelper.Group = markingGroup;
                    // Marks from groups in the second call whose own Type is not MultiValueTag are
                    // recorded so they can be pruned from the keyword group below.
                    if (markingHelper.Group.Type != MarkingTypeEnum.MultiValueTag)
                    {
                        markKeywordsIncluded.Add(markingHelper.Mark);
                    }
                    markings.Add(markingHelper);
                }

                markingGroupItem.Markings = markings;
                groups.Add(markingGroupItem);

                // groups[groups.Count - 1] is the helper just added for this group. Only the first
                // MultiValueTag group is remembered, so later ones are never pruned.
                if ((markingGroup.Type == MarkingTypeEnum.MultiValueTag) && (multiMarkKeywordGroupHelper == null))
                {
                    multiMarkKeywordGroupHelper = groups[groups.Count - 1];
                }
            }

            // now remove the tags from MultiMarkKeywords collection which are already included in actual Tags collection
            List<MarkingHelperEntity> toRemoveItems = new List<MarkingHelperEntity>();
            if (multiMarkKeywordGroupHelper != null)
            {
                // Removals are gathered first because removing from Markings while enumerating it
                // would throw. Contains relies on MarkingEntity equality, so a mark is pruned only
                // if it compares equal to one recorded above.
                foreach (MarkingHelperEntity helperEntity in multiMarkKeywordGroupHelper.Markings)
                {
                    if (markKeywordsIncluded.Contains(helperEntity.Mark))
                    {
                        toRemoveItems.Add(helperEntity);
                    }
                }

                foreach (MarkingHelperEntity helperEntity in toRemoveItems)
                {
                    multiMarkKeywordGroupHelper.Markings.Remove(helperEntity);
                }
            }

            return groups;
        }

        /// <summary>
        /// Get Tags for the selected group
        /// </summary>
        /// <param name="caseId"></param>
        /// <param name="markGroup"></param>
        /// <returns></returns>
        public static ObservableCollection<MarkingEntity> GetTagsFor(int caseId, MarkingGroupEntity markGroup)
        {
            MarkingEntity[] all = null;
            ObservableCollection<MarkingEntity> markings = null;

            try
            {
                // Returns every Tag-type marking for the case, copied into a new collection. The
                // result is null when the service returns null, or when the call fails and is
                // handled.
                IRBO_Marking markingBO = RBOClientInstance.GetRBO<IRBO_Marking>("Marking");
                all = markingBO.GetMarkings(caseId, MarkingTypeEnum.Tag);
                if (all != null)
                {
                    markings = new ObservableCollection<MarkingEntity>();
                    foreach (MarkingEntity marking in all)
                    {
                        markings.Add(marking);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return markings;
        }

        /// <summary>
        /// Inserts new rule into database 
        /// </summary>
        /// <param name="rulesEntity"></param>
        public static void InserRule(RuleEntity[] rulesEntity)
        {
            IRBO_Rules ruleBO = RBOClientInstance.GetRBO<IRBO_Rules>("rules");
            // Only rulesEntity[0] is sent to NewRule. Nothing is caught here, so service failures,
            // and an empty or null array, surface to the caller.
            ruleBO.NewRule(rulesEntity[0]);
        }

        /// <summary>
        /// Update existing rule 
        /// </summary>
        /// <param name="rulesEntity"></param>
        /// <param name="changedByPrincipalId"></param>
        public static void UpdateRule(RuleEntity[] rulesEntity, int changedByPrincipalId)
        {
            IRBO_Rules ruleBO = RBOClientInstance.GetRBO<IRBO_Rules>("rules");
            // The whole array goes to the service, together with the id of the principal recorded
            // as making the change; exceptions are not caught.
            ruleBO.UpdateRules(rulesEntity, changedByPrincipalId);
        }

        /// <summary>
        /// Delete existing rule 
        /// </summary>
        /// <param name="rulesEntity"></param>
        /// <param name="changedByPrincipalId"></param>

        public static void DeleteRule(RuleEntity[] rulesEntity, int changedByPrincipalId)
        {
            IRBO_Rules ruleBO = RBOClientInstance.GetRBO<IRBO_Rules>("rules");
            // As with UpdateRule, the whole array and the principal id are passed straight
            // through, and any exception reaches the caller.
            ruleBO.DeleteRules(rulesEntity, changedByPrincipalId);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Filters all rules for marking rule type and returns the entity
        /// </summary>
        /// <param name="allRules"></param>
        /// <returns></returns>
        private static ObservableCollection<RuleEntity> FilterMarkingRules(RuleEntity[] allRules)
        {
            // Rules keep the order of the source array.
            ObservableCollection<RuleEntity> filteredRules = new ObservableCollection<RuleEntity>();

            foreach (RuleEntity rule in allRules)
            {
                if (rule.RuleType == RuleType.MarkOnly || rule.RuleType == RuleType.MarkTag)
                {
                    filteredRules.Add(rule);
                }
            }
            return filteredRules;
        }

        /// <summary>
        /// Filters all rules for tagging rule type and returns the entity
        /// </summary>
        /// <param name="allRules"></param>
        /// <returns></returns>
        private static ObservableCollection<RuleEntity> FilterTaggingRules(RuleEntity[] allRules)
        {
            ObservableCollection<RuleEntity> filteredRules = new ObservableCollection<RuleEntity>();

            foreach (RuleEntity rule in allRules)
            {
                if (rule.RuleType == RuleType.TagOnly)
                {
                    filteredRules.Add(rule);
                }
            }
            return filteredRules;
        }

        /// <summary>
        /// Calls RBO parse function to parse query build from rule builder UI
        /// </summary>
        /// <param name="ruleAttributes"></param>
        /// <param name="parserParams"></param>
        /// <returns></returns>
        public static ParserOutput Parse(ObservableCollection<RuleAttributeEntity> ruleAttributes, ParserParams parserParams)
        {
            ParserOutput output;
            // The parser receives only parserParams, so the columns must be stored on it before
            // the call. The caller's ParserParams object is changed and keeps these columns
            // afterwards.
            Column[] columns = GetColumnsFromAttributes(ruleAttributes, parserParams);
            parserParams.Columns = columns; 

            IRBO_RuleParser parserBO = RBOClientInstance.GetRBO<IRBO_RuleParser>("ruleparser");
            output = parserBO.Parse(parserParams);
 
            return output;
        }        
        
        /// <summary>
        /// Get OverrideManual flag
        /// </summary>
        /// <returns></returns>
        public static bool IsOverrideManualSet(int caseId)
        {
            ReRunParameter reRun = null;
            bool isOverrideManual = false;
            IRBO_RuleEngine ruleEngine = RBOClientInstance.GetRBO<IRBO_RuleEngine>("ruleengine");
            reRun = ruleEngine.GetRuleEngineReRunParameters(caseId);

            // With no rerun parameters, or with empty XML, the flag stays false.
            if (reRun != null) 
            {
                if (!string.IsNullOrEmpty(reRun.ParameterXml))
                {
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    // A null resolver stops LoadXml from fetching external resources, such as a
                    // DTD referenced by the XML.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(reRun.ParameterXml);
                    // Only the first overrideManual element is read. Its text must be an integer:
                    // Convert.ToInt32 and then Convert.ToBoolean map "0" to false and "1" or any
                    // other nonzero number to true, while text such as "true" throws
                    // FormatException to the caller.
                    System.Xml.XmlNodeList nodesXML = xmlDoc.GetElementsByTagName(OVERRIDEMANUAL_TAG);
                    System.Xml.XmlNode data = nodesXML[0];
                    if (!string.IsNullOrEmpty(data.InnerText))
                    {
                        isOverrideManual = Convert.ToBoolean(Convert.ToInt32(data.InnerText));
                    }
                }
            }

            return isOverrideManual;
        }


        public static void SetRuleEngineReRunParameters(ReRunParameter reRunParams, int caseId)
        {
            IRBO_RuleEngine ruleEngine = RBOClientInstance.GetRBO<IRBO_RuleEngine>("ruleengine");
            // A straight pass-through to the rule engine; nothing is caught here.
            ruleEngine.SetRuleEngineReRunParameters(reRunParams, caseId);
        }

        /// <summary>
        /// Get IsRuleEngineRequireRun flag
        /// </summary>
        /// <returns></returns>
        public static bool IsRuleEngineRequireRun(int caseId)
        {

            bool result = false;             
            IRBO_RuleEngine ruleEngine = RBOClientInstance.GetRBO<IRBO_RuleEngine>("ruleengine");
            // The engine's answer is returned unchanged, and its exceptions reach the caller.
            result = ruleEngine.IsRuleEngineRequireRun(caseId);
            return result;
        }

        public static long RunRuleEngineSQL(string strSQL, out string strException)
        {
            
            // The -1 start value is replaced by RunRuleSQL's result. strException is filled by
            // that call through its out parameter and handed back unchanged.
            long iResult = -1;
            IRBO_RuleEngine ruleEngine = RBOClientInstance.GetRBO<IRBO_RuleEngine>("ruleengine");
            iResult = ruleEngine.RunRuleSQL(strSQL, out strException);
            return iResult;
        }

 
        /// <summary>
        /// Create attributes for all the selected columns
        /// </summary>
        /// <param name="attributesCollection"></param>
        /// <returns></returns>
        private static Column[] GetColumnsFromAttributes(ObservableCollection<RuleAttributeEntity> attributesCollection, ParserParams parserParams)
        {
            string displayName = string.Empty;
            Column column = null;
            List<Column> tempColumns = new List<Column>();

            // Attributes without a PhysicalNameLocation are skipped, so the column array can be
            // shorter than the attribute collection; otherwise the order is kept.
            foreach (RuleAttributeEntity attribute in attributesCollection)
            {
                if (attribute.PhysicalNameLocation != null)
                {
                    column = GetRBOColumn(attribute, parserParams);

                    tempColumns.Add(column);
                }
            }
            return tempColumns.ToArray();
        }

        private static MarkingGroupHelper[] ConvertToArray(ObservableCollection<MarkingGroupHelper> tags)
        {
            // Copies the helpers, in order, into a new array for RuleAttributeEntity.Tags.
            List<MarkingGroupHelper> arrTags = new List<MarkingGroupHelper>();
            foreach (MarkingGroupHelper tag in tags)
            {
                arrTags.Add(tag);
            }
            return arrTags.ToArray();
        }

        /// <summary>
        /// Get column for an attribute 
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        private static Column GetRBOColumn(RuleAttributeEntity attribute, ParserParams parserParams)
        {
            Column column = null;
            // The operator list is converted by VisualConditionHelper up front and attached to the
            // column after the switch.
            string[] operators = VisualConditionHelper.GetOperatorsArray(attribute.Operators);
            // Type is matched case-insensitively against the constants. Each case creates a new
            // Column and sets only its ColumnType; the shared properties are filled in after the
            // switch.
            switch (attribute.Type.ToUpper())
            {
                case INTEGER_DATATYPE:
                    column = new Column();
                    column.Type = ColumnType.Numeric;
                    break;

                case STRING_DATATYPE:
                    column = new Column();
                    column.Type = ColumnType.SimpleString;
                    break;
                    
                case DATE_DATATYPE:
                    column = new Column();
                    column.Type = ColumnType.Date;
                    break;

                case CUSTOM_TYPE:
                    column = new Column();
                    column.Type = ColumnType.Custom;
                    break;

                case ENUM_DATATPE:
                    column = new Column();
                    column.Type = ColumnType.Enum;
                    break;

                case MARK_TYPE:
                    column = new Column();
                    column.Type = ColumnType.Marking;
                    break;

                case MULTICUSTODIAN_TYPE:
                    column = new Column();
                    column.Type = ColumnType.MultiCustodian;
                    List<Column> cols = new List<Column>();
                    // Inner attributes are converted by a recursive call. Each inner column then
                    // takes language detection and stemming from the outer attribute, replacing
                    // the values the recursive call set from the inner attribute.
                    foreach (RuleAttributeEntity innerAttribute in attribute.InnerAttributes)
                    {
                        Column innerColumn = GetRBOColumn(innerAttribute, parserParams);
                        innerColumn.RequireLanguageDetection = attribute.RequiresLangDetection;
                        innerColumn.AllowStemming = attribute.ShowStemming;
                        innerColumn.TableName = innerAttribute.PhysicalValueLocation;
                        cols.Add(innerColumn);
                    }
                    column.InnerColumns = cols.ToArray();
                    break;

                case MULTICOLUMN_TYPE:
                    column = new Column();
                    column.Type = ColumnType.Multi;
                    break;

                case CUSTODIAN_TYPE:
                    column = new Column();
                    column.Type = ColumnType.Custodian;
                    break;
            }

            // Attribute values are copied for every type except MARKTYPE; a null or empty Values
            // array leaves Values unset.
            if(attribute.Type.ToUpper() != MARK_TYPE)
            {
               if (attribute.Values != null && attribute.Values.Length>0) 
               {
                  column.Values = attribute.Values;
               }
            }

            // Tags, when present, replace any values copied above. Every mark in every group
            // becomes a ValueEntity, with the mark name as display text and the ID, as a string,
            // as internal value. The Hashtable is keyed on Mark.ID, so a mark found in several
            // groups is added once and the first group wins. Example: group Review with marks 5
            // Hot and 7 Cold, then group Keywords with 5 Hot, yields values 5 and 7 with internal
            // display names Review.Hot and Review.Cold.
            if(attribute.Tags != null && attribute.Tags.Length>0)
            {
                List<ValueEntity> vals = new List<ValueEntity>();
                Hashtable metHash = new Hashtable();
                ValueEntity vEntity = null;

                foreach (MarkingGroupHelper tag in attribute.Tags)
                {
                    foreach (MarkingHelperEntity markingHelper in tag.Markings)
                    {
                        vEntity = new ValueEntity();
                        vEntity.DisplayName = markingHelper.Mark.Name;
                        vEntity.InternalValue = Convert.ToString(markingHelper.Mark.ID);
                        if (tag.MarkingGroup != null)
                        {

                            vEntity.InternalDisplayName = tag.MarkingGroup.Name + "." + markingHelper.Mark.Name;
                        }
                        else
                        {
                            vEntity.InternalDisplayName = markingHelper.Mark.Name;
                        }
                        if (!metHash.ContainsKey(markingHelper.Mark.ID))
                        {
                            vals.Add(vEntity);
                            metHash.Add(markingHelper.Mark.ID, markingHelper);
                        }
                    }
                }
                column.Values = vals.ToArray();
            }

            // These properties are set for every type; on a multi-custodian column they apply to
            // the outer column only.
            column.Name = attribute.InternalName;
            column.SqlColumnName = attribute.PhysicalNameLocation;
            column.Operators = operators;
            column.RequireLanguageDetection = attribute.RequiresLangDetection;
            column.AllowStemming = attribute.ShowStemming;
            column.TableName = attribute.PhysicalValueLocation;

            // The check compares InternalName, not Type, with CUSTOM, ignoring case, and requires
            // custodian options. When it holds, PhysicalValueLocation is used as a composite
            // format string with the case id as {0}: for example "Table_{0}" with CaseId 42
            // becomes "Table_42". Otherwise TableName stays the raw location.
            if (string.Compare(attribute.InternalName,CUSTOM_TYPE,true) == 0 && parserParams != null && parserParams.CustodianOptions != null)
            {
                column.TableName = string.Format(attribute.PhysicalValueLocation, parserParams.CustodianOptions.CaseId);
            }

            return column;
        }

        /// <summary>
        ///  Get all logical operands
        /// </summary>
        /// <returns></returns>
        private static Operand[] GetOperands()
        {
            // And is placed before Or. The display texts come from resource keys, while the
            // internal names are fixed strings.
            List<Operand> operands = new List<Operand>();
            Operand and = new Operand();
            and.DisplayName = MiddleTierRes.Get("and_resid");
            and.InternalName = "And";

            Operand or = new Operand();
            or.DisplayName = MiddleTierRes.Get("or_resid");
            or.InternalName = "Or";

            operands.Add(and);
            operands.Add(or);

            return operands.ToArray();
        }

        private static ConditionStemmingOption[] GetStemmingOptions()
        {
            List<ConditionStemmingOption> options = new List<ConditionStemmingOption>();
            // Off is added first, paired with false, and On second, paired with true; a new array
            // is built on every call.
            ConditionStemmingOption stemmingOff = new ConditionStemmingOption(MiddleTierRes.Get("stemmingoff_resid"), false);
            ConditionStemmingOption stemmingOn = new ConditionStemmingOption(MiddleTierRes.Get("stemmingon_resid"), true);

            options.Add(stemmingOff);
            options.Add(stemmingOn);

            return options.ToArray();
        }

        #endregion
    }
}
