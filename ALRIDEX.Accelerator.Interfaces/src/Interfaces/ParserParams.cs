/*
 * Mutable bag of inputs for the query and rule parsers: an RDL string, the available columns, time
 * zone and culture strings, and custodian options.
 */
using System;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Parameters for query and rule parsers.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ParserParams
    {
        /// <summary>
        /// No constructor sets defaults, so every field stays null until assigned.
        /// </summary>
        [DataMember]
        string rdl;
        [DataMember]
        Column[] columns;
        [DataMember]
        string timeZone;
        [DataMember]
        string culture;
        [DataMember]
        CustodianManagerOptions custodianOptions;

        public string RDL
        {
            get { return rdl; }
            set { rdl = value; }
        }

        /// <summary>
        /// The array is stored by reference, so a caller editing it after assignment changes what
        /// this object holds.
        /// </summary>
        public Column[] Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        public string TimeZone
        {
            get { return timeZone; }
            set { timeZone = value; }
        }

        public string Culture
        {
            get { return culture; }
            set { culture = value; }
        }

        public CustodianManagerOptions CustodianOptions
        {
            get { return custodianOptions; }
            set { custodianOptions = value; }
        }
    }
}
