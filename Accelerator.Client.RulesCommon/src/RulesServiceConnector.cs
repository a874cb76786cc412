namespace Accelerator.Client.RulesCommon
{
    using System;
    using ALRIDEX.Accelerator.Interfaces;
    using ALRIDEX.Accelerator.Common;
    using System.Collections.ObjectModel;
    using Accelerator.Client.MiddleTierAccess;
    using Accelerator.Client.Common;

    /// <summary>
    /// Represents the connector class for the Rule BL  Interface,
    /// </summary>
    public class RulesServiceConnector
    {
        #region Member variables
        /// <summary>
        /// Rule builder attributes are fetched once per connector instance from the first case id
        /// requested and reused afterwards, even when a later call passes a different case id.
        /// </summary>
        private ObservableCollection<ALRIDEX.Accelerator.Interfaces.RuleAttributeEntity> m_attributes = null;
        #endregion

        #region Methods

        /// <summary>
        /// Gets the RuleBuilder attributes from the BL
        /// </summary>
        /// <param name="caseID">Input integer specifying the case id</param>
        /// <returns>Observable collection of attributes</returns>
        private ObservableCollection<RuleAttributeEntity> GetRuleBuilderAttributes(int caseID)
        {
            ObservableCollection<RuleAttributeEntity> attributeEntities = null;

            attributeEntities = RulesService.GetAdvancedFilterAttributes(caseID);

            return attributeEntities;
        }

        /// <summary>
        /// Gets the string for SQL query from the BL
        /// </summary>
        /// <param name="parserInvokerParams">
        /// The RuleParserConnectorParams Entity that indicates the parameter for the Parser
        /// </param>
        /// <param name="exceptionString">
        /// string indicating the exception occured
        /// </param>
        /// <returns>
        /// returns the string representation of the SQL query
        /// </returns>
        public string GetSQLfromRDL(RuleParserConnectorParams parserInvokerParams, out string exceptionString)
        {
            if (parserInvokerParams == null)
            {
                throw new ArgumentNullException("parserInvokerParams", "Parameter cannot be null");
            }

            exceptionString = string.Empty;

            if (m_attributes == null)
            {
                // The passed params object is modified; its Attributes are replaced with the
                // cached collection.
                m_attributes = GetRuleBuilderAttributes(parserInvokerParams.CaseID);
                parserInvokerParams.Attributes = m_attributes;
            }
            else
            {
                parserInvokerParams.Attributes = m_attributes;
            }

            RuleParserConnector parser = new RuleParserConnector();
            // exceptionString is assigned by the callee, so the empty assignment above is only a
            // default.
            string strRspRDL = parser.ParseSql(parserInvokerParams, out exceptionString);
            return strRspRDL;
        }

        /// <summary>
        /// Get the SQL statement from the RDL passed
        /// </summary>
        /// <param name="strRDL">
        /// string indicating the RDL string
        /// </param>
        /// <param name="caseID">
        /// Integer indicating the case id
        /// </param>
        /// <param name="exceptionString">
        /// string indicating the exception that might have occured during processing
        /// </param>
        /// <returns>Returns the string representation of the SQL Get the SQL statement from the RDL passed</returns>
        public string GetSQLfromRDL(string strRDL, int caseID, out string exceptionString)
        {
            // Empty RDL is rejected here, before the ParseSql check would throw
            // InvalidDataException instead.
            if (string.IsNullOrEmpty(strRDL))
            {
                throw new System.ArgumentNullException("strRDL", "Parameter cannot be null or empty");
            }

            // Zero is accepted; only negative case ids are rejected.
            if (caseID < 0)
            {
                throw new System.ArgumentException("Parameter caseID has some invalid value", "caseID");
            }

            exceptionString = string.Empty;

            RuleParserConnector parser = new RuleParserConnector();
            parser.ParserInvokerParams.RDL = strRDL;
            parser.ParserInvokerParams.CaseID = caseID;

            if (m_attributes == null)
            {
                m_attributes = GetRuleBuilderAttributes(caseID);
                parser.ParserInvokerParams.Attributes = m_attributes;
            }
            else
            {
                parser.ParserInvokerParams.Attributes = m_attributes;
            }

            return parser.ParseSql(out exceptionString);
        }

        /// <summary>
        /// Gets the sql from XML
        /// </summary>
        /// <param name="XmlRepresentation">
        /// string variable indicating the Rule Builder representation of the rule
        /// </param>
        /// <param name="caseID">
        /// Integer variable indicating the case id
        /// </param>
        /// <param name="exceptionString">
        /// contains exception string incase of parser error.
        /// </param>
        /// <returns>
        /// returns the SQL string after parsing.
        /// </returns>
        public string GetSQLfromXML(string XmlRepresentation, int caseID,out string exceptionString)
        {
            if (string.IsNullOrEmpty(XmlRepresentation))
            {
                throw new ArgumentNullException("XmlRepresentation", "String cannot be null or empty");
            }
            string psSql = string.Empty;             
            string strPsRDL = string.Empty;
            exceptionString = string.Empty;
            // get RDL
            strPsRDL = GetRDLFromXML(XmlRepresentation, caseID);
            // get the parsed sql.
            psSql = GetSQLfromRDL(strPsRDL, caseID,out exceptionString);
            return psSql;           
        }

        /// <summary>
        /// This function gets the RDL from ruleXml string and the uses GetSQLfromRDL(rdlString,parserParams) method to 
        /// get SQL from backend. parserParams contains parameters which needed to get SQL. Function takes a string xmlRepresentation,
        /// which contains ruleBuilder xml and converts it into RDL, and get parsed SQL from this RDL. Note that this function is public
        /// function and will be available to world(c# code).
        /// </summary>
        /// <param name="xmlRepresentation">
        /// XmlString defines the builder rules
        /// </param>
        /// <param name="parserInvokerParams">
        /// params needed to get parsed SQL.
        /// </param>
        /// <param name="exceptionString">
        /// contains exception string incase of parser error.
        /// </param>
        /// <returns>
        /// returns the parsed SQL.
        /// </returns>
        public string GetSQLfromXML(string xmlRepresentation, RuleParserConnectorParams parserInvokerParams , out string exceptionString)
        {
            if (parserInvokerParams == null)
            {
                // we have no no params for parser.we can't do anything, send some message back.
                throw new ArgumentNullException("parserInvokerParams", "Parameter parserInvokerParams cannot be null ");
            }

            if (string.IsNullOrEmpty(xmlRepresentation))
            {
                throw new ArgumentNullException("XmlRepresentation", "Parameter XmlRepresentation cannot be null or empty");
            }

            string psSql = string.Empty;
            string strPsRDL = string.Empty;
            exceptionString = string.Empty;
            // get RDL
            strPsRDL = GetRDLFromXML(xmlRepresentation, parserInvokerParams.CaseID);
            // get the parsed sql.
            // set RDL to params
            parserInvokerParams.RDL = strPsRDL;

            psSql = GetSQLfromRDL(parserInvokerParams, out exceptionString);
            return psSql;
        }

        /// <summary>
        /// Gets the RDL from Xml representation
        /// </summary>
        /// <param name="xmlRepresentation">
        /// Xml representation as string
        /// </param>
        /// <param name="caseID">
        /// Integer indicating the case id
        /// </param>
        /// <returns>
        /// returns the Rule Definance Language from Xml string.
        /// </returns>
        public string GetRDLFromXML(string xmlRepresentation, int caseID)
        {            
            // Does not check its input; a null or empty XML string is passed on to the grid
            // conversion.
            string rdlString = string.Empty;
            ObservableCollection<RuleConditionEntity> m_ruleConditions = null;
            m_ruleConditions = GetRuleConditionsFromXML(xmlRepresentation, caseID);  
            rdlString = GetRDLFromRuleConditions(m_ruleConditions);
            return rdlString;
        }

        /// <summary>
        /// Gets the RDL from RuleConditions collection
        /// </summary>
        /// <param name="ruleConditions">
        /// Observable collection of rule conditions
        /// </param>
        /// <returns>returns Rule Definition Language as string</returns>
        public string GetRDLFromRuleConditions(ObservableCollection<RuleConditionEntity> ruleConditions)
        {
            if (ruleConditions == null)
            {
                throw new ArgumentNullException("ruleConditions", "Parameter ruleConditions cannot be null");
            }

            string rdlString = string.Empty;
            rdlString = VisualConditionHelper.ConvertRuleToRDL(ruleConditions, string.Empty);
            // Custodian hotwords are replaced after the whole RDL is built, using tags fetched
            // from SearchService on every call.
            rdlString = VisualConditionHelper.ConvertCustodianHotwords(rdlString, SearchService.GetTargetTag(), SearchService.GetTargetGroupTag(),
                                                                            SearchService.GetCustodianTag(), SearchService.GetCustodianGroupTag());            

            return rdlString;
        }

        /// <summary>
        /// Gets the rule conditions form Xml representation
        /// </summary>
        /// <param name="xmlRepresentation">
        /// Get Rule conditions from XMl representation
        /// </param>
        /// <param name="caseID">
        /// Integer indicating the case id
        /// </param>
        /// <returns>
        /// returns Observable collection of RuleConditionEntity 
        /// </returns>
        public ObservableCollection<RuleConditionEntity> GetRuleConditionsFromXML(string xmlRepresentation, int caseID)
        {
            ObservableCollection<RuleConditionEntity> m_ruleConditions = null;
            RuleConditionsGrid ruleConditionEntity = new RuleConditionsGrid();
            // The grid needs attributes before conversion so XML conditions can be matched to
            // attribute definitions.
            if (m_attributes == null)
            {
                m_attributes = GetRuleBuilderAttributes(caseID);
                ruleConditionEntity.Attributes = m_attributes;
            }
            else
            {
                ruleConditionEntity.Attributes = m_attributes;
            }

            ruleConditionEntity.ConvertXMLToConditionCollection(xmlRepresentation);
            m_ruleConditions = ruleConditionEntity.RuleConditions;           

            return m_ruleConditions;
        }

        #endregion
    }
}
