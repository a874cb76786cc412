/*
 * Gathers the policies that apply to one message at a time and keeps usage counts across messages.
 * The constructor caches every policy row from the database. Callers then add policies by name
 * through AddSinglePolicy, or through the two XHeader methods that call it. Each found policy's ID
 * is recorded once, its visible name goes into a sorted summary list, its usage count is bumped,
 * and, for archiving customers with deduction on, its type is merged into a deduced action.
 * Callers read PolicyXML, Action and GetPolicySummary, then call ClearMsgDetails before the next
 * message. Usage counts persist until UpdateUsageStats, which Dispose also calls, writes them to
 * the database.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.IO;
using System.Data;
using System.Data.SqlClient;

using ALRIDEX.Accelerator.Common ;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Messages ;

namespace ALRIDEX.Accelerator.Application
{
	////////////////////////////////////////////////////////////////////////////////////////////
	///<summary>Collects policy information for a message: the policy IDs for the
	///stored procedure insert as XML, the overall policy action, and a summary of the
	///policies for user messages. Optionally keeps policy usage statistics.
	///</summary>
	public class PolicyInsertion : IDisposable
	{

		public PolicyInsertion (bool KeepUsageStats)
		{
			// Deduction is only enabled for archiving customers; otherwise m_DeducePolicyActions
			// stays false and Action depends only on explicit settings.
			if (TasksModuleInfo.CustomerType == CustomerType.Archiving)
				this.m_DeducePolicyActions = AppConfig.DeduceOverallPolicyAction;
			if (TasksModuleInfo.CustomerType == CustomerType.Archiving)
				this.m_IncPriorityOverExc = AppConfig.IncludePoliciesTakePrecedentOverExcludes;
			else
				this.m_IncPriorityOverExc = true;
			this.m_SortWithinType = AppConfig.SortPoliciesWithinType;
			this.m_KeepUsageStats=KeepUsageStats;
			this.m_CustomerDSN = TasksModuleInfo.DSN;
			// An empty name sends no name parameters, so the whole policy table is loaded into the
			// cache.
			RefreshPoliciesFromDB("", PolicyAppType.AllApplications, PolicyType.Category);
			// Mapping PolStat columns as attributes makes WriteXml in UpdateUsageStats emit each
			// row's values as attributes.
			foreach (DataColumn colPolStat in m_SessionPolicyDS.PolStat.Columns)
				colPolStat.ColumnMapping = MappingType.Attribute;

		}


		/// <summary>
		/// Returns true only when the name resolves to a cached or freshly read policy whose ID is
		/// not yet recorded for this message. policyname is replaced by its sanitised form, so
		/// callers forward that form. An empty name after sanitising adds nothing.
		/// </summary>
		public bool AddSinglePolicy (PolicyType policytype, PolicyAppType policyapptype, ref string policyname)
		{
			var addedpolicy = false;
			policyname = IndexPropHelperBase.SanitisedPolicyName(policyname);
			if (policyname.Length > 0)
			{
				PolicyDS.tblPolicyRow PolicyDSRow = this.m_SessionPolicyDS.tblPolicy.FindByPolicyNamePolicyAppTypePolicyType(policyname, (int)policyapptype, (int)policytype);
				if (PolicyDSRow == null)
				{
					// The session policy table may be out of date - refesh it.
					RefreshPoliciesFromDB(policyname, policyapptype, policytype);
					PolicyDSRow = this.m_SessionPolicyDS.tblPolicy.FindByPolicyNamePolicyAppTypePolicyType(policyname, (int)policyapptype, (int)policytype);
				}

				if (PolicyDSRow != null && (!this.m_PolicyIDs.Contains(PolicyDSRow.PolicyID)))
				{
					this.m_PolicyIDs.Add (PolicyDSRow.PolicyID);
					addedpolicy = true;
					if (PolicyDSRow.PolicyHidden == false)
					{
						// Message summary has been requested.
						try
						{
							// Keys are ordered by the SortedList. With type sorting, a key is the
							// type's number, char 127, then the name, so names group by type. The
							// same name under two types then gives two keys; without type sorting,
							// the second is a duplicate key.
							if (this.m_SortWithinType)
								m_summarystrlist.Add(((int)policytype).ToString()+(char)127+PolicyDSRow.PolicyName, PolicyDSRow.PolicyName);
							else
								m_summarystrlist.Add(PolicyDSRow.PolicyName, PolicyDSRow.PolicyName);
						}
						catch (ArgumentException)
						{	// Duplicate policy - ignore it.
						}
					}

					#region UpdatePolicyUsageStats
					// Duplicate messages are not counted, so a resent message does not inflate
					// frequencies.
					if (m_KeepUsageStats && this.DuplicateMsg == false)
					{
						// Policy usage stats - adjust the usage table here.
						PolicyDS.PolStatRow PolStatRow = this.m_SessionPolicyDS.PolStat.FindByid (PolicyDSRow.PolicyID);
						// The UTC timestamp becomes the row's t (last update) value; a new row
						// starts with frequency 1.
						string statsdatestr = System.DateTime.UtcNow.ToString("yyyyMMdd HH:mm:ss.fff");
						if (PolStatRow == null)
							this.m_SessionPolicyDS.PolStat.AddPolStatRow (1, statsdatestr, PolicyDSRow.PolicyID);
						else
						{
							PolStatRow.f = PolStatRow.f + 1;	// frequency
							PolStatRow.t = statsdatestr;	// last update
						}
					}
					#endregion
					#region Update Deduced Policy Action
					if (m_DeducePolicyActions)
					{
						PolicyAction policy = PolicyAction.NoAction;
						switch (policytype)
						{
							case PolicyType.Inclusion: policy = PolicyAction.Include;
								break;
							case PolicyType.Exclusion: policy = PolicyAction.Exclude;
								break;
							// Category policies leave policy as NoAction, which SetPolicyAction
							// only keeps if nothing stronger is set.
							case PolicyType.Category: break;
						}
						SetPolicyAction(ref m_DeducedAction, policy);
					}
					#endregion
				}
			}
			return addedpolicy;
		}


		public void AddXHeaderDelimitedPolicies (PolicyType pType, string DelimitedPolicyList, IndexPropHelperBase architem)
		{
			// Splits on ';'. Empty pieces sanitise to nothing and are skipped, and only newly
			// added policies are passed on to architem.
			foreach (string Policy in DelimitedPolicyList.Split(m_outputdelimiter.ToCharArray()))
			{
				string temppol = Policy;
				if (AddSinglePolicy (pType, PolicyAppType.XHeader, ref temppol))
					architem.AddPolicy (pType, temppol);
			}
		}

		public void AddXHeaderXMLPolicies (string PoliciesXML, IndexPropHelperBase architem)
		{
			try
			{
				XmlDocument xhdrdoc = new XmlDocument ();
				xhdrdoc.LoadXml (PoliciesXML);

				// Now get the action, if there.
				XmlAttribute actionAttribute = xhdrdoc.DocumentElement.Attributes["ACTION"];
				if (actionAttribute!=null)
				{
					// An ACTION attribute goes through the Action setter, so it is merged with any
					// explicit action already set, not simply overwritten.
					this.Action = Capture.GetPolicyAction (actionAttribute.Value);
				}

				// local-name() matches the INCLUSION, EXCLUSION and CATEGORY children of the root
				// whatever their namespace, taking their POLICY children.
				foreach (XmlNode polxmlnode in xhdrdoc.DocumentElement.SelectNodes ("*[local-name()='INCLUSION']/*[local-name()='POLICY']"))
				{
					string policyname = polxmlnode.InnerText;
					if (AddSinglePolicy (PolicyType.Inclusion, PolicyAppType.XHeader, ref policyname))
						architem.AddPolicy (PolicyType.Inclusion, policyname);
				}
				foreach (XmlNode polxmlnode in xhdrdoc.DocumentElement.SelectNodes ("*[local-name()='EXCLUSION']/*[local-name()='POLICY']"))
				{
					string policyname = polxmlnode.InnerText;
					if (AddSinglePolicy (PolicyType.Exclusion, PolicyAppType.XHeader, ref policyname))
						architem.AddPolicy (PolicyType.Exclusion, policyname);
				}
				foreach (XmlNode polxmlnode in xhdrdoc.DocumentElement.SelectNodes ("*[local-name()='CATEGORY']/*[local-name()='POLICY']"))
				{
					string policyname = polxmlnode.InnerText;
					if (AddSinglePolicy (PolicyType.Category, PolicyAppType.XHeader, ref policyname))
						architem.AddPolicy (PolicyType.Category, policyname);
				}
			}
			catch (XmlException xmlexc)
			{
				// Unparsable XML is only traced; the method returns without adding policies.
				ATrace.WriteLine(this, ATraceLevel.Medium, xmlexc,"Unable to parse policy XML. Policy XML will be disregarded : {0}", PoliciesXML);
			}
		}
	

		public string PolicyXML
		{
			get
			{
				if (m_PolicyIDs.Count == 0)
					return "";
				// Sorting puts IDs in ascending order; for example IDs 7 and 3 give
				// <PS><P>3</P><P>7</P></PS>.
				m_PolicyIDs.Sort();
				StringBuilder polxml = new StringBuilder(50);
				polxml.Append("<PS>");
				foreach (int id in m_PolicyIDs)
					polxml.AppendFormat("<P>{0}</P>", id);
				polxml.Append("</PS>");
				// Over 2000 characters the list is dropped entirely and an empty string is
				// returned, the same value as for no policies.
				if (polxml.Length > 2000)
				{ // Set here for what ever reason the PolicyXML length maybe
					ATrace.WriteLine(this, ATraceLevel.Medium, "Had to crop {0} XML character {1} element policy list.", polxml.Length, m_PolicyIDs.Count );
					return "";
				}
				return polxml.ToString();
			}
		}

		public PolicyAction Action
		{
			get
			{
				// An explicitly set action wins; the deduced action is used only while the
				// explicit one is NotSpecified.
				if (this.m_PolicyAction != PolicyAction.NotSpecified)
					return this.m_PolicyAction;
				else
					return this.m_DeducedAction;
			}
			set
			{
				SetPolicyAction(ref this.m_PolicyAction, value);
			}
		}

		/// <summary>
		/// Merges action into destpolicy. NotSpecified and NoAction take any action except
		/// NotSpecified. Between Include and Exclude, m_IncPriorityOverExc decides which is kept.
		/// With it true: starting from NotSpecified, Exclude is taken, then Include replaces it,
		/// and a later Exclude leaves Include. Other current values never change.
		/// </summary>
		private void SetPolicyAction (ref PolicyAction destpolicy, PolicyAction action)
		{
			switch (destpolicy)
			{
				case PolicyAction.Include:
					if (!this.m_IncPriorityOverExc && action == PolicyAction.Exclude)
						destpolicy = action;
					break;
				case PolicyAction.Exclude:
					if (this.m_IncPriorityOverExc && action == PolicyAction.Include)
						destpolicy = action;
					break;
				case PolicyAction.NotSpecified:
				case PolicyAction.NoAction:
					if (action != PolicyAction.NotSpecified)
						destpolicy = action;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Must be set before policies are added to suppress their usage counting; ClearMsgDetails
		/// resets it to false.
		/// </summary>
		public bool DuplicateMsg
		{
			get{ return m_DuplicateMsg; }
			set {  m_DuplicateMsg = value; }
		}


		/// <summary>
		/// Resets the policy summary string.
		/// Returns a value of true if the summary was truncated, false otherwise.
		/// </summary>
		public bool GetPolicySummary (ref string Summary)
		{
			Summary = string.Empty;
			if (m_summarystrlist.Count > 0)
			{
				// Names are joined with ';' within 95 characters (100 minus the 5-character
				// suffix). For example, at length 90 a 6-character name needs 7, and 97 > 95, so
				// "(...)" is appended with no delimiter and true is returned. A first name over 95
				// characters yields just "(...)".
				int maxlength = m_summarymaxlength - m_overflowsuffix.Length;
				StringBuilder summarystr = new StringBuilder (m_summarymaxlength);
				foreach (string policyname in m_summarystrlist.Values)
				{
					int newextralen = policyname.Length;
					if (summarystr.Length>0)
						newextralen 	+= m_outputdelimiter.Length ;
					if (summarystr.Length + newextralen > maxlength)
					{
						summarystr.Append (m_overflowsuffix);
						Summary = summarystr.ToString();
						return true;
					}
					else if (summarystr.Length > 0)
						summarystr.Append (m_outputdelimiter) ;
					summarystr.Append (policyname);
				}
				Summary = summarystr.ToString();
			}
			return false;
		}

		/// <summary>
		/// Resets only per-message state; the policy cache and PolStat counts are kept, so usage
		/// counts build up over many messages.
		/// </summary>
		public void ClearMsgDetails()
		{
			this.m_PolicyIDs.Clear ();
			this.m_summarystrlist.Clear();
			this.m_PolicyAction = PolicyAction.NotSpecified;
			this.m_DeducedAction = PolicyAction.NotSpecified;
			this.m_DuplicateMsg = false;
		}


		/// <summary>
		/// Maps sort key to display name; a duplicate key throws ArgumentException, which
		/// AddSinglePolicy catches.
		/// </summary>
		private SortedList m_summarystrlist = new SortedList();
		private const string m_outputdelimiter= ";";
		const string m_overflowsuffix = "(...)";
		const int m_summarymaxlength = 100;
		/// <summary>
		/// Policy IDs recorded for the current message, without duplicates.
		/// </summary>
		private ArrayList m_PolicyIDs = new ArrayList ();
		private PolicyDS m_SessionPolicyDS = new PolicyDS();
		private readonly bool m_DeducePolicyActions ;
		private readonly bool m_SortWithinType ;
		private PolicyAction m_PolicyAction = PolicyAction.NotSpecified;
		private PolicyAction m_DeducedAction = PolicyAction.NotSpecified;
		private readonly bool m_KeepUsageStats ;
		private readonly bool m_IncPriorityOverExc ;
		private readonly string m_CustomerDSN ;
		private	bool m_DuplicateMsg; // When tru then we're working with a duplicate message


		public void UpdateUsageStats()
		{
			if (this.m_KeepUsageStats)
			{
				// Nothing to write when no policy was counted since the last flush.
				if (this.m_SessionPolicyDS.PolStat.Count == 0)
				{	// No policies added - nothing to update
					ATrace.WriteLine(this, ATraceLevel.Low, "Skipped policy stats update, no policies updated.");
					return;
				}
				StringWriter polstatwriter = new StringWriter();
				XmlTextWriter xmlpolstat = new XmlTextWriter(polstatwriter);
                (this.m_SessionPolicyDS.PolStat).WriteXml(xmlpolstat);
				string polstatxml = polstatwriter.ToString ();

				// The namespace declarations and the d2p1 prefix are stripped from the XML before
				// it is sent to usp_Policy_UpdateStats.
				polstatxml = polstatxml.Replace("xmlns=\"http://tempuri.org/PolicyDS.xsd\"","");
				polstatxml = polstatxml.Replace("xmlns:d2p1=\"http://tempuri.org/PolicyDS.xsd\"","");
				polstatxml = polstatxml.Replace("d2p1:","");

				SqlConnection cnn = new SqlConnection(this.m_CustomerDSN);
				try
				{
					cnn.Open();
					// Now update the policy statistics.
					SqlCommand cmd = new SqlCommand("usp_Policy_UpdateStats", cnn);
					cmd.Parameters.Add(new SqlParameter("@PolicyDSXML", polstatxml));
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandTimeout = cnn.ConnectionTimeout;

					// If this throws, the connection is closed and the exception propagates before
					// the Clear below, so the counts are kept for a later call.
					TraceDLCommand.ExecuteNonQuery(cmd);					
				}
				finally
				{					
					cnn.Close();
				}

				ATrace.WriteLine(this, ATraceLevel.Medium, "Updated policy usage stats with {0} policies.", this.m_SessionPolicyDS.PolStat.Count);
				this.m_SessionPolicyDS.PolStat.Clear();
			}
		}

		public void Dispose()
		{
			// Disposing flushes any usage counts still held.
			UpdateUsageStats();
		}

		/// <summary>
		/// Reads the policies from the DB and caches them in the included PolicyDS.
		/// When a policy name is given, it is passed to the stored procedure as well.
		/// </summary>
		/// <param name="newPolicyName">Name of the policy looked for, or empty</param>
		/// <param name="newPolicyAppType">Application type of the policy looked for</param>
		/// <param name="newPolicyType">Type of the policy looked for</param>
		private void RefreshPoliciesFromDB(string newPolicyName,
			PolicyAppType newPolicyAppType, PolicyType newPolicyType)
		{
			// The cache is replaced, not merged; if the read fails it stays empty until the next
			// refresh.
			this.m_SessionPolicyDS.tblPolicy.Clear();
			SqlConnection cnn = new SqlConnection(this.m_CustomerDSN);
			try
			{
				cnn.Open();
				// Get all policies.
				SqlCommand cmd = new SqlCommand("usp_GetPolicyNames_AddPolicy", cnn);
				if (!string.IsNullOrEmpty(newPolicyName))
				{
					cmd.Parameters.Add(new SqlParameter("@PolicyName", newPolicyName));
					cmd.Parameters.Add(new SqlParameter("@PolicyAppType", newPolicyAppType));
					cmd.Parameters.Add(new SqlParameter("@PolicyType", newPolicyType));
				}
				bool showOnlyRestricted = false;
				// @ShowOnlyPoliciesWithItems is always sent as false.
				cmd.Parameters.Add(new SqlParameter("@ShowOnlyPoliciesWithItems", showOnlyRestricted));
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout = cnn.ConnectionTimeout;

				using(SqlDataReader dr = TraceDLCommand.ExecuteReader(cmd) as SqlDataReader)
				{
					while (dr.Read())
					{
						// Columns are read by position as int, string, int, int, bool, string, so
						// the procedure's column order must match; the seventh value is always an
						// empty string.
						this.m_SessionPolicyDS.tblPolicy.AddtblPolicyRow(dr.GetInt32(0),
							dr.GetString(1), dr.GetInt32(2), dr.GetInt32(3), dr.GetBoolean(4),
							dr.GetString(5), "");
					}
				}
			}
			finally
			{
				cnn.Close();
			}
			ATrace.WriteLine(this, ATraceLevel.Medium, "{0} Policies (re)read from the database.", this.m_SessionPolicyDS.tblPolicy.Count);
			return;
		}

	}
}
