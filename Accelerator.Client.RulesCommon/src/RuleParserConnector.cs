namespace Accelerator.Client.RulesCommon
{
    using ALRIDEX.Accelerator.Interfaces;
    using System.Xml;
    using ALRIDEX.Accelerator.Common;
    using System;
    using Accelerator.Client.MiddleTierAccess;
    using System.IO;

    /// <summary>
    /// Initiates the parser invoker class to invoke the engine parse functionality
    /// </summary>
    internal class RuleParserConnector
    {
        #region Fields

        /// <summary>
        /// Constant used for getting Parser Exception 
        /// </summary>
        private const string PARSER_EXCEPTION = "parserexception";

        /// <summary>
        /// Constant used for getting xml type
        /// </summary>
        private const string TYPE_ATTR = "type";

        /// <summary>
        /// Parser invoker Param
        /// </summary>
        private RuleParserConnectorParams m_parserInvokerParams;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the RuleParserConnector class.
        /// </summary>
        public RuleParserConnector()
        {
            // Default params; callers of the parameterless ParseSql must fill RDL and Attributes
            // through ParserInvokerParams first.
            m_parserInvokerParams = new RuleParserConnectorParams();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Return Custodian Options Based on Custodian and 
        /// Custodian Group options
        /// </summary>
        /// <param name="caseID">Input integer indicating the selected case id</param>
        /// <param name="custodianManagerOptionID">Input integer indicating the type of custodian option</param>
        /// <param name="custodianGroupOptionID">Input integer indicating the type of custodian group option</param>
        /// <param name="expandDlOption">Input boolean to expand distribution list</param>
        /// <returns>An object of CustodianManagerOptions class representing the custodian settings</returns>
        private CustodianManagerOptions GetCustodianOptions(int caseID,
            int custodianManagerOptionID, int custodianGroupOptionID, bool expandDlOption)
        {
            // The custodian date range runs from the SQL minimum date to one day after local now,
            // so items dated today are included.
            DateTime? minDate = new DateTime?(CurrentTimeZoneConversion.SQLMinDate);
            DateTime? maxDate = new DateTime?(DateTime.Now.AddDays(1));

            // Integers are cast straight to the enum without validation.
            CustodianManagerAddressOption custodianManagerAddressOption = (CustodianManagerAddressOption)custodianManagerOptionID;
            CustodianManagerAddressOption custodianGroupManagerAddressOption = (CustodianManagerAddressOption)custodianGroupOptionID;

            CustodianManagerOptions custodianOptions = new CustodianManagerOptions(minDate, maxDate,
                 custodianManagerAddressOption, custodianGroupManagerAddressOption,
                expandDlOption, caseID);

            return custodianOptions;
        }

        /// <summary>
        /// Gets the parsed Sql query string
        /// </summary>
        /// <param name="exceptionString">
        /// uitls to know the exception string
        /// </param>
        /// <returns>returns the SQL to be parsed</returns>
        internal string ParseSql(out string exceptionString)
        {
            // The out parameter must be assigned before the call, even though the overload
            // overwrites it.
            exceptionString = string.Empty;
            return ParseSql(m_parserInvokerParams, out exceptionString);
        }

        /// <summary>
        /// Gets the parsed Sql query string
        /// </summary>
        /// <param name="parserInvokerParams">
        /// parserInvokerParams as RuleParserConnectorParams
        /// </param>
        /// <param name="exceptionString">
        /// uitls to know the exception string
        /// </param>
        /// <returns>returns the SQL to be parsed</returns>
        internal string ParseSql(RuleParserConnectorParams parserInvokerParams, out string exceptionString)
        {
            // Returns the parsed SQL, or an empty string with exceptionString set when the service
            // reports errors; it does not throw for parser errors.
            if (parserInvokerParams == null)
            {
                throw new ArgumentNullException("parserInvokerParams", "Parameter parserInvokerParams should not be null");
            }
            if (string.IsNullOrEmpty(parserInvokerParams.RDL))
            {
                throw new InvalidDataException("RDL cannot be null");
            }

            string psql = string.Empty;
            exceptionString = string.Empty;

            ParserParams parserParams = new ParserParams();
            parserParams.RDL = parserInvokerParams.RDL;
            // TimzeZone defaults to an empty string and CurrentCulture to en-US unless the caller
            // sets them.
            parserParams.TimeZone = parserInvokerParams.TimzeZone;
            parserParams.Culture = parserInvokerParams.CurrentCulture;

            parserParams.CustodianOptions = GetCustodianOptions(
                parserInvokerParams.CaseID,
                parserInvokerParams.CustodianOption,
                parserInvokerParams.GroupCustodianOption,
                parserInvokerParams.ExpandDlOption);

            // A null result would throw NullReferenceException on the next line.
            ParserOutput result = RulesService.Parse(
                parserInvokerParams.Attributes, parserParams);

            // we will validate parser result to make sure SQL is not blank.If it is then we got an error from parser, else we got SQL.
            if (string.IsNullOrEmpty(result.ParsedSQL))
            {
                // sql is null, then we got an parser exception.
                exceptionString = result.ParserErrorsXML;
                XmlDocument errROot = new XmlDocument();
                // Assumes error XML is present whenever the SQL is empty; an empty or malformed
                // error string makes LoadXml throw XmlException.
                errROot.LoadXml(exceptionString);

                // Only the type attribute of the first parserexception element is returned, not
                // the full error XML.
                exceptionString = XmlHelper.GetStringValOfElementsAttribute(errROot.DocumentElement, PARSER_EXCEPTION, TYPE_ATTR);
            }
            else
            {
                psql = result.ParsedSQL;
            }

            return psql;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets ParserInvokerParams
        /// </summary>
        internal RuleParserConnectorParams ParserInvokerParams
        {
            get { return m_parserInvokerParams; }
            set { m_parserInvokerParams = value; }
        }

        #endregion
    }
}
