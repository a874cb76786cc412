/*
 * Converts rules between RuleEntity objects and XML strings. ConvertRuleEntityToXml writes the
 * entity's scalar fields as attributes of a single rulebuilder element. ConvertRuleNodetoEntity
 * goes the other way: it parses a rule node and reads its attributes through XmlHelper. It reads
 * the actions from the root's third child node through GetRuleActions. It builds XmlRepresentation
 * through GetRuleBuilderXml, which tags the XML with the culture, strips the action and
 * expected-output elements and renames the root. All state is static and read-only in practice, so
 * the methods can be called in any order.
 */
namespace Accelerator.Client.RulesCommon
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces;
    using System.IO;

    /// <summary>
    /// Rule Convertor
    /// </summary>
    public static class RuleConvertor
    {
        #region Fields

        /// <summary>
        /// Rule  Convertor Member variables
        /// </summary>
        private static string ID_ATTR = "RuleId";
        private static string NAME_ATTR = "name";
        private static string ENABLED_ATTR = "enabled";
        private static string PRIORITY_ATTR = "priority";
        private static string ISADVANCEDRULE_ATTR = "isadvancedrule";

        /// <summary>
        /// Names of child elements of the rule root that GetRuleBuilderXml strips, and of each
        /// action element read by GetRuleActions.
        /// </summary>
        private static string RULEACTIONS_NODE = "ruleactions";
        private static string RULEACTION_ACTION_ATTR = "actiontype";
        private static string RULEACTION_MARKID_ATTR = "markid";
        private static string RULEACTION_GROUPID_ATTR = "groupid";

        private static string RULEBUILDER_ROOT = "rulebuilder";
        private static string RULELISTXML_RULE_NODE = "rule";
        private static string RULETYPE_ATTR = "ruletype";
        private static string RULEBUILDER_CULTURE_ATTR = "currentculture";

        private static string DISTRIBUTIONLIST_ATTR = "iscmdlexpanded";
        /// <summary>
        /// Attribute names holding the numeric ID of each custodian option object; they are written
        /// as the ID and turned back into an object by GetCustodianOptionByID.
        /// </summary>
        private static string CUSTGRPOPTION_ATTR = "custodiangroupdetail";
        private static string CUSTOPTION_ATTR = "custodiandetail";

        private static string ADVRULECONDITION_NODE = "advancedrulecondition";

        private static string DISPLAY_NAMES = "Display names";
        private static string EMAIL_ADRESSES = "Email addresses";
        private static string DISP_EMAIL_BOTH = "Email addresses &amp; display names";


        private static string RULEACTION_NODE = "ruleaction";

        private static string RULE_ROOT = "rulebuilder";
        private static string EXPECTEDOUTPUT_NODE = "expectedoutput";

        /// <summary>
        /// Zero-based position among the root's child nodes; ConvertRuleNodetoEntity takes
        /// ChildNodes[2] as the ruleactions element, so reordering the rule XML's children changes
        /// what is parsed as actions.
        /// </summary>
        private const int ACTIONELEMENT_INDEX = 2;
        private const int ADVRULECONDITON_INDEX = 1;
        private const int EXPECTEDOUTPUT_INDEX = 3;

        /// <summary>
        /// Copied into PrincipalId of every entity built by ConvertRuleNodetoEntity, so parsed
        /// rules carry -1 there.
        /// </summary>
        private static int pricipalId = -1;

        #endregion

        #region Methods

        /// <summary>
        /// Converts the Rule Entity to string format
        /// </summary>
        /// <param name="ruleEntity">Input RuleEntity whose object to be converted to string</param>
        /// <returns>string</returns>
        public static string ConvertRuleEntityToXml(RuleEntity ruleEntity)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            RulesServiceConnector rulesService = new RulesServiceConnector();
            settings.Indent = true;

            System.Text.StringBuilder xmlBuilder = new System.Text.StringBuilder();
            XmlWriter ruleListXmlWriter = XmlWriter.Create(xmlBuilder, settings);
            ruleListXmlWriter.WriteStartElement(RULE_ROOT);
            ruleListXmlWriter.WriteAttributeString(ID_ATTR, ruleEntity.Id.ToString());
            ruleListXmlWriter.WriteAttributeString(NAME_ATTR, ruleEntity.Name.ToString());
            ruleListXmlWriter.WriteAttributeString(ISADVANCEDRULE_ATTR, ruleEntity.IsAdvancedRule.ToString());
            // A null SelectedCustodianOption or DistributionListOption throws
            // NullReferenceException here before anything is returned.
            ruleListXmlWriter.WriteAttributeString(CUSTOPTION_ATTR, ruleEntity.SelectedCustodianOption.ID.ToString());
            ruleListXmlWriter.WriteAttributeString(CUSTGRPOPTION_ATTR, ruleEntity.DistributionListOption.ID.ToString());
            ruleListXmlWriter.WriteAttributeString(DISTRIBUTIONLIST_ATTR, ruleEntity.ExpandDistributionList.ToString());
            ruleListXmlWriter.WriteAttributeString(ENABLED_ATTR, ruleEntity.IsEnabled.ToString());
            ruleListXmlWriter.WriteAttributeString(PRIORITY_ATTR, ruleEntity.Priority.ToString());
            // Written as the enum's integer value so that ConvertRuleNodetoEntity can read it back
            // with Convert.ToInt32.
            ruleListXmlWriter.WriteAttributeString(RULETYPE_ATTR, ((int)ruleEntity.RuleType).ToString());
            ruleListXmlWriter.WriteEndElement();
            // The writer is never closed, so Flush is what pushes the buffered element into
            // xmlBuilder before ToString reads it.
            ruleListXmlWriter.Flush();

            return xmlBuilder.ToString();
        }

        /// <summary>
        /// Gets the Custodian options based on custodian id
        /// </summary>
        /// <param name="custodianManagerOptionID">
        /// Integer indiciating the type of the custodian options
        /// </param>
        /// <returns>CustodianOption</returns>
        private static CustodianOption GetCustodianOptionByID(int custodianManagerOptionID)
        {
            CustodianOption custodianOption = new CustodianOption();

           // The cast does not validate, so any integer passes; only the three named values set
           // Option, and any other value leaves Option unassigned by this method while ID is still
           // set.
           CustodianManagerAddressOption custodianManagerAddressOption = 
                (CustodianManagerAddressOption)custodianManagerOptionID;
            custodianOption.ID = custodianManagerOptionID;

            switch (custodianManagerAddressOption)
            {
                case CustodianManagerAddressOption.DisplayNames:
                    custodianOption.Option = DISPLAY_NAMES;
                    break;
                case CustodianManagerAddressOption.EmailAddresses:
                    custodianOption.Option = EMAIL_ADRESSES;
                    break;
                case CustodianManagerAddressOption.Both:
                    custodianOption.Option = DISP_EMAIL_BOTH;
                    break;
            }

            return custodianOption;
        }

        /// <summary>
        /// Converts the input node XML to RuleEntity object
        /// </summary>
        /// <param name="xml">Input RuleEntity Xml node as string</param>
        /// <param name="currentCulture">Current Culture as string</param>
        /// <returns>RuleEntity</returns>
        public static RuleEntity ConvertRuleNodetoEntity(string xml, string currentCulture)
        {
            // An empty string is rejected the same way as null, with ArgumentNullException.
            if (string.IsNullOrEmpty(xml))
            {
                throw new ArgumentNullException("xml", "Parameter xml cannot be null or empty");
            }

            RuleEntity ruleEntity = null;
            try
            {
                XmlDocument parameterDoc = new XmlDocument();
                // Malformed XML makes LoadXml throw XmlException, which propagates to the caller.
                parameterDoc.LoadXml(xml);
                ruleEntity = new RuleEntity();

                XmlElement ruleElementtempNode = parameterDoc.DocumentElement;

                // The nullable casts throw InvalidOperationException when an attribute is missing,
                // blank or not parseable, so all these attributes are required.
                ruleEntity.Id = (int)XmlHelper.GetIntValOfAttr(ruleElementtempNode, ID_ATTR);
                // Unlike the other reads, a missing or empty name does not throw but yields an
                // empty string.
                ruleEntity.Name = XmlHelper.GetStringValOfAttribute(ruleElementtempNode, NAME_ATTR);
                ruleEntity.Priority = (int)XmlHelper.GetIntValOfAttr(ruleElementtempNode, PRIORITY_ATTR);
                ruleEntity.IsEnabled = (bool)XmlHelper.GetBooleanValOfAttribute(ruleElementtempNode, ENABLED_ATTR);
                ruleEntity.IsAdvancedRule = (bool)XmlHelper.GetBooleanValOfAttribute(ruleElementtempNode, ISADVANCEDRULE_ATTR);

                // RDL is read only for advanced rules; GetStringValOfElement returns trimmed text,
                // or decoded inner XML with double quotes turned into single quotes, or an empty
                // string when the element is absent.
                if (ruleEntity.IsAdvancedRule)
                {
                    ruleEntity.RDL = XmlHelper.GetStringValOfElement(ruleElementtempNode, ADVRULECONDITION_NODE);
                }

                // Read directly rather than through XmlHelper: a missing attribute gives
                // NullReferenceException and non-numeric text gives FormatException.
                ruleEntity.RuleType = GetRuleType(Convert.ToInt32(ruleElementtempNode.Attributes[RULETYPE_ATTR].Value));
                ruleEntity.ExpandDistributionList = (bool)XmlHelper.GetBooleanValOfAttribute(ruleElementtempNode, DISTRIBUTIONLIST_ATTR);

                // Each ID becomes a CustodianOption whose Option text is filled only for the three
                // known enum values.
                ruleEntity.SelectedCustodianOption = GetCustodianOptionByID(Convert.ToInt32(ruleElementtempNode.Attributes[CUSTOPTION_ATTR].Value));
                ruleEntity.DistributionListOption = GetCustodianOptionByID(Convert.ToInt32(ruleElementtempNode.Attributes[CUSTGRPOPTION_ATTR].Value));
                // The child's OuterXml is reparsed by GetRuleActions; if the root has fewer than
                // three child nodes the indexer returns null and this line throws.
                ruleEntity.Actions = GetRuleActions(ruleElementtempNode.ChildNodes[ACTIONELEMENT_INDEX].OuterXml);
                ruleEntity.Disabled = false;
                // Passes the original string rather than parameterDoc, so the removals made by
                // GetRuleBuilderXml do not affect this document.
                ruleEntity.XmlRepresentation=GetRuleBuilderXml(xml, currentCulture);
                ruleEntity.Deleted = false;
                ruleEntity.PrincipalId = pricipalId;
            }
            catch (Exception)
            {
                throw;
            }

            return ruleEntity;
        }

        /// <summary>
        /// Gets the actions associated with the rule
        /// </summary>
        /// <param name="xml">Input RuleActions xmlNode as string</param>
        /// <returns>An array of RuleActionEntity</returns>
        private static RuleActionEntity[] GetRuleActions(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                throw new ArgumentNullException("xml", "Parameter xml should not be null or empty");
            }

            List<RuleActionEntity> actionEntities = new List<RuleActionEntity>();
            XmlDocument actionDoc = new XmlDocument();
            actionDoc.LoadXml(xml);
            // Matches ruleaction elements at any depth in document order; if there are none, an
            // empty array is returned.
            XmlNodeList actionNodeList = actionDoc.GetElementsByTagName(RULEACTION_NODE);

            RuleActionEntity ruleAction;
            int actionType;
            int? markGroupId;

            foreach (XmlNode actionNode in actionNodeList)
            {
                ruleAction = new RuleActionEntity();

                // actiontype and markid are required: a missing, blank or non-integer value makes
                // the nullable cast throw.
                actionType = (int)XmlHelper.GetIntValOfAttr((XmlElement)actionNode, RULEACTION_ACTION_ATTR);
                // Enum.ToObject does not check that the value is defined, so an unknown actiontype
                // becomes an unnamed RuleActionType value.
                ruleAction.Action = (RuleActionType)Enum.ToObject(typeof(RuleActionType), actionType);

                // groupid is optional: a missing, blank or non-numeric value leaves MarkGroupId
                // unset.
                markGroupId = XmlHelper.GetIntValOfAttr((XmlElement)actionNode, RULEACTION_GROUPID_ATTR);
                if (markGroupId.HasValue)
                {
                    ruleAction.MarkGroupId = (int)markGroupId;
                }

                ruleAction.TargetId = (int)XmlHelper.GetIntValOfAttr((XmlElement)actionNode, RULEACTION_MARKID_ATTR);

                actionEntities.Add(ruleAction);
            }

            return actionEntities.ToArray();
        }

        /// <summary>
        /// Gets the Rule Builder Xml
        /// </summary>
        /// <param name="xml">
        /// Rule list Xml as string
        /// </param>
        ///  <param name="currentculture">
        /// The current culture info
        /// </param>
        /// <returns>Rule Builder Xml as string</returns>
        private static string GetRuleBuilderXml(string xml, string currentculture)
        {
            if (string.IsNullOrEmpty(xml))
            {
                throw new ArgumentNullException("xml", "Parameter xml should not be null ");
            }
            XmlDocument xmlDoc = new XmlDocument();
            System.Text.StringBuilder xmlData = new System.Text.StringBuilder();
            xmlDoc.LoadXml(xml);

            XmlElement docElement = xmlDoc.DocumentElement;
            // Adds the culture as an attribute on the root so the rule builder XML carries it.
            XmlAttribute currentCultureAttribute = xmlDoc.CreateAttribute(RULEBUILDER_CULTURE_ATTR);
            currentCultureAttribute.Value = currentculture;
            docElement.Attributes.Append(currentCultureAttribute);

            // remove the ruleactions and expectedoutput elements from the doc.
            foreach (XmlNode childNode in docElement.ChildNodes)
            {
                // Removes ruleactions children in one pass and expectedoutput children in a
                // second.
                if (string.Equals(childNode.Name, RULEACTIONS_NODE))
                {
                    // we got ruleactions element.
                    docElement.RemoveChild(childNode);
                }
            }
            foreach (XmlNode childNode in docElement.ChildNodes)
            {
                if (string.Equals(childNode.Name, EXPECTEDOUTPUT_NODE))
                {
                    // we got expectedoutput element.
                    docElement.RemoveChild(childNode);                    
                }
            }           
            
            // Only the root element's markup is taken, so no XML declaration precedes it.
            xmlData.Append(docElement.OuterXml);

            string rootToReplace = RULELISTXML_RULE_NODE;
            // Replaces only within the four characters at index 1, the name of the opening tag:
            // for "<rule RuleId=...>...</rule>" this gives "<rulebuilder RuleId=...>".
            xmlData.Replace(rootToReplace, RULEBUILDER_ROOT, 1, rootToReplace.Length);
            // After the first replacement the string has grown by seven characters, but the window
            // is computed from the current Length. It covers the four characters before the final
            // '>', so "</rule>" at the end becomes "</rulebuilder>". A root not named rule is left
            // unchanged by both replacements.
            xmlData.Replace(rootToReplace, RULEBUILDER_ROOT, xmlData.Length - rootToReplace.Length - 1, rootToReplace.Length);

            return xmlData.ToString();
        }

        /// <summary>
        /// Gets the rule type
        /// </summary>
        /// <param name="ruletype"></param>
        /// <returns>RuleType</returns>
        private static RuleType GetRuleType(int ruletype)
        {
            // No range check is made, so for example 99 becomes a RuleType holding 99 rather than
            // an exception.
            RuleType rule = (RuleType)Enum.ToObject(typeof(RuleType), ruletype);
            return rule;
        }

        #endregion
    }
}
