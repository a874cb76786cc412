#pragma warning disable 1591

namespace ALRIDEX.Accelerator.AddressManager {
    #region Usings
    using System;
    #endregion

    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TargetDS : global::System.Data.DataSet {
        #region Class Definitions
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EmailAddressRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableEmailAddress.AddedByColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableEmailAddress.AddedByColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion Class Definitions
        #region Class Definitions
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TargetInCaseRow : global::System.Data.DataRow {

            #region Instance Variables
            private TargetInCaseDataTable tableTargetInCase;
            #endregion Instance Variables

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TargetInCaseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTargetInCase = ((TargetInCaseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    return ((int)(this[this.tableTargetInCase.AddressOwnerIDColumn]));
                }
                set {
                    this[this.tableTargetInCase.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseID {
                get {
                    return ((int)(this[this.tableTargetInCase.CaseIDColumn]));
                }
                set {
                    this[this.tableTargetInCase.CaseIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchInternal {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewExchInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchInternal\' in table \'TargetInCase\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewExchInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtIn {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewExchExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtIn\' in table \'TargetInCase\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewExchExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtOut {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewExchExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtOut\' in table \'TargetInCase\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewExchExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewIM {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewIMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewIM\' in table \'TargetInCase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewIMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewBloomberg {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewBloombergColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewBloomberg\' in table \'TargetInCase\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewBloombergColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxInternal {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewFaxInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxInternal\' in table \'TargetInCase\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewFaxInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtIn {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewFaxExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtIn\' in table \'TargetInCase\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewFaxExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtOut {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewFaxExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtOut\' in table \'TargetInCase\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewFaxExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewLotusInternal {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewLotusInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewLotusInternal\' in table \'TargetInCase\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewLotusInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewLotusExtIn {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewLotusExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewLotusExtIn\' in table \'TargetInCase\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewLotusExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewLotusExtOut {
                get {
                    try {
                        return ((float)(this[this.tableTargetInCase.PercentageReviewLotusExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewLotusExtOut\' in table \'TargetInCase\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.PercentageReviewLotusExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DisableCapping {
                get {
                    try {
                        return ((bool)(this[this.tableTargetInCase.DisableCappingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisableCapping\' in table \'TargetInCase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.DisableCappingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsException {
                get {
                    try {
                        return ((bool)(this[this.tableTargetInCase.IsExceptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsException\' in table \'TargetInCase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.IsExceptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReviewerID {
                get {
                    try {
                        return ((int)(this[this.tableTargetInCase.ReviewerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReviewerID\' in table \'TargetInCase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.ReviewerIDColumn] = value;
                }
            }

			/// <summary>
			/// Firstname allows nulls, we want a string always
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCode]
            public string FirstName
			{
				get
				{
					if (IsFirstNameNull())
						return "(Empty)";

					return (string)this[this.tableTargetInCase.FirstNameColumn];
				}
				set 
				{
					this[this.tableTargetInCase.FirstNameColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Surname {
                get {
                    try {
                        return ((string)(this[this.tableTargetInCase.SurnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Surname\' in table \'TargetInCase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetInCase.SurnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetDS.tblAddressUserRow tblAddressUserRow {
                get {
                    return ((TargetDS.tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["tblAddressUsertblIntTarget"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblAddressUsertblIntTarget"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchInternalNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewExchInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchInternalNull() {
                this[this.tableTargetInCase.PercentageReviewExchInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtInNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewExchExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtInNull() {
                this[this.tableTargetInCase.PercentageReviewExchExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtOutNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewExchExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtOutNull() {
                this[this.tableTargetInCase.PercentageReviewExchExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewIMNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewIMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewIMNull() {
                this[this.tableTargetInCase.PercentageReviewIMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewBloombergNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewBloombergColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewBloombergNull() {
                this[this.tableTargetInCase.PercentageReviewBloombergColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxInternalNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewFaxInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxInternalNull() {
                this[this.tableTargetInCase.PercentageReviewFaxInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtInNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewFaxExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtInNull() {
                this[this.tableTargetInCase.PercentageReviewFaxExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtOutNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewFaxExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtOutNull() {
                this[this.tableTargetInCase.PercentageReviewFaxExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewLotusInternalNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewLotusInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewLotusInternalNull() {
                this[this.tableTargetInCase.PercentageReviewLotusInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewLotusExtInNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewLotusExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewLotusExtInNull() {
                this[this.tableTargetInCase.PercentageReviewLotusExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewLotusExtOutNull() {
                return this.IsNull(this.tableTargetInCase.PercentageReviewLotusExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewLotusExtOutNull() {
                this[this.tableTargetInCase.PercentageReviewLotusExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisableCappingNull() {
                return this.IsNull(this.tableTargetInCase.DisableCappingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisableCappingNull() {
                this[this.tableTargetInCase.DisableCappingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsExceptionNull() {
                return this.IsNull(this.tableTargetInCase.IsExceptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsExceptionNull() {
                this[this.tableTargetInCase.IsExceptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReviewerIDNull() {
                return this.IsNull(this.tableTargetInCase.ReviewerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReviewerIDNull() {
                this[this.tableTargetInCase.ReviewerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableTargetInCase.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableTargetInCase.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurnameNull() {
                return this.IsNull(this.tableTargetInCase.SurnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurnameNull() {
                this[this.tableTargetInCase.SurnameColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion Class Definitions
        #region Class Definitions
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MonitoredRow : global::System.Data.DataRow {

            #region Instance Variables
            private MonitoredDataTable tableMonitored;
            #endregion Instance Variables

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MonitoredRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMonitored = ((MonitoredDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    return ((int)(this[this.tableMonitored.AddressOwnerIDColumn]));
                }
                set {
                    this[this.tableMonitored.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseID {
                get {
                    return ((int)(this[this.tableMonitored.CaseIDColumn]));
                }
                set {
                    this[this.tableMonitored.CaseIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchInternal {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewExchInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchInternal\' in table \'Monitored\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewExchInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtIn {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewExchExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtIn\' in table \'Monitored\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewExchExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtOut {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewExchExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtOut\' in table \'Monitored\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewExchExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewIM {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewIMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewIM\' in table \'Monitored\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewIMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewBloomberg {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewBloombergColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewBloomberg\' in table \'Monitored\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewBloombergColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxInternal {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewFaxInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxInternal\' in table \'Monitored\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewFaxInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtIn {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewFaxExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtIn\' in table \'Monitored\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewFaxExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtOut {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewFaxExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtOut\' in table \'Monitored\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewFaxExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewLotusInternal {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewLotusInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewLotusInternal\' in table \'Monitored\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewLotusInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewLotusExtIn {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewLotusExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewLotusExtIn\' in table \'Monitored\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewLotusExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewLotusExtOut {
                get {
                    try {
                        return ((float)(this[this.tableMonitored.PercentageReviewLotusExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewLotusExtOut\' in table \'Monitored\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.PercentageReviewLotusExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DisableCapping {
                get {
                    try {
                        return ((bool)(this[this.tableMonitored.DisableCappingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisableCapping\' in table \'Monitored\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.DisableCappingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCap {
                get {
                    try {
                        return ((int)(this[this.tableMonitored.CleanSampleCapColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCap\' in table \'Monitored\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.CleanSampleCapColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCapExchange {
                get {
                    try {
                        return ((int)(this[this.tableMonitored.CleanSampleCapExchangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCapExchange\' in table \'Monitored\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableMonitored.CleanSampleCapExchangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCapIM {
                get {
                    try {
                        return ((int)(this[this.tableMonitored.CleanSampleCapIMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCapIM\' in table \'Monitored\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.CleanSampleCapIMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCapBloomberg {
                get {
                    try {
                        return ((int)(this[this.tableMonitored.CleanSampleCapBloombergColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCapBloomberg\' in table \'Monitored\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableMonitored.CleanSampleCapBloombergColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCapFax {
                get {
                    try {
                        return ((int)(this[this.tableMonitored.CleanSampleCapFaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCapFax\' in table \'Monitored\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.CleanSampleCapFaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCapLotus {
                get {
                    try {
                        return ((int)(this[this.tableMonitored.CleanSampleCapLotusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCapLotus\' in table \'Monitored\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonitored.CleanSampleCapLotusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetDS.tblAddressUserRow tblAddressUserRow {
                get {
                    return ((TargetDS.tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["tblAddressUserMonitored"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblAddressUserMonitored"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchInternalNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewExchInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchInternalNull() {
                this[this.tableMonitored.PercentageReviewExchInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtInNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewExchExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtInNull() {
                this[this.tableMonitored.PercentageReviewExchExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtOutNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewExchExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtOutNull() {
                this[this.tableMonitored.PercentageReviewExchExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewIMNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewIMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewIMNull() {
                this[this.tableMonitored.PercentageReviewIMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewBloombergNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewBloombergColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewBloombergNull() {
                this[this.tableMonitored.PercentageReviewBloombergColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxInternalNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewFaxInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxInternalNull() {
                this[this.tableMonitored.PercentageReviewFaxInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtInNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewFaxExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtInNull() {
                this[this.tableMonitored.PercentageReviewFaxExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtOutNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewFaxExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtOutNull() {
                this[this.tableMonitored.PercentageReviewFaxExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewLotusInternalNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewLotusInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewLotusInternalNull() {
                this[this.tableMonitored.PercentageReviewLotusInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewLotusExtInNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewLotusExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewLotusExtInNull() {
                this[this.tableMonitored.PercentageReviewLotusExtInColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion Class Definitions
    }
}
#pragma warning restore 1591
