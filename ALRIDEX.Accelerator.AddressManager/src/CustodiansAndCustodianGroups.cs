/*
 * Runs read-only searches and lookups against a custodian database through stored procedures and
 * returns the rows as typed DataSets, dictionaries or strings. The constructor reads four
 * connection settings once. Every query method first checks the availability flag, opens its own
 * SqlConnection from the stored connection string, and closes it when the using block ends.
 * Optional dates and filters become procedure parameters only when supplied. Failures are traced
 * and rethrown, except in the two name lookups, which trace and return an empty string.
 * IsCustodianManagerAdmin checks the remoting caller against the stored admin group or user name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Text;
using System.Threading;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.AddressManager
{
	/// <summary>
	/// Derives from MarshalByRefObject, so remote callers hold a proxy and each call runs in the
	/// hosting application domain. Instance state is only the four settings loaded at construction.
	/// </summary>
	public class CustodiansAndCustodianGroups : MarshalByRefObject
	{
		/// <summary>
		/// Set once by Init. When false, every query method throws before opening a connection, and
		/// IsCustodianManagerAdmin returns false.
		/// </summary>
		bool _CustodianManagerExists;
		
		private string _CustodianManagerDSN = "";
		string _CustodianURL;
		/// <summary>
		/// Used two ways in IsCustodianManagerAdmin: as a user name, compared ignoring case, and as
		/// a role name passed to IsInRole.
		/// </summary>
		string _AdminGroupOrUser;


        public CustodiansAndCustodianGroups()
		{
			Init();
		}

		/// <summary>
		/// Fills all four fields from a single call. They are not reloaded later, so a settings
		/// change is seen only by instances created after it.
		/// </summary>
		private void Init()
		{
			new Install().GetCustodianManagerConnection(out this._CustodianManagerExists, out this._CustodianManagerDSN, out this._CustodianURL, out _AdminGroupOrUser);
		}

		public bool IsCustodianManagerAvailable
		{
			get
			{
				return _CustodianManagerExists;
			}
		}

		/// <summary>
		/// Returns custodian groups, optionally limited by date range and name filter. No row limit
		/// or truncation flag is applied here, unlike Custodians.
		/// </summary>
		public TargetsAndTargetGroupsDS CustodianGroups(Nullable<DateTime> StartDate, Nullable<DateTime> EndDate, string nameFilter)
		{
			try
			{
				if (this.IsCustodianManagerAvailable == false) throw new Exception("Custodian Manager is not available");

				// NOTE: no need to encode this here - ADO.NET classes do this for the stored procedure invocation.
				using (SqlConnection conn = new SqlConnection(_CustodianManagerDSN))
				{
					conn.Open();
					SqlCommand cmd = new SqlCommand();
					cmd.Connection = conn;
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "usp_CustodianGroupsForSearch_Sel";
					// The command waits as long as the connection string's connect timeout (15
					// seconds unless the string sets another value), not the 30-second default for
					// commands.
					cmd.CommandTimeout = conn.ConnectionTimeout;
					// Passed to each procedure in this class, so the procedure can choose
					// uncommitted reads from application configuration.
					cmd.Parameters.Add( new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					// A null date adds no parameter, so the procedure uses its own default for it.
					// Here != null is the same test as HasValue in the other methods.
					if(StartDate != null)
					{
						cmd.Parameters.Add( new SqlParameter("@StartDate", CheckSQLDateRange(StartDate)));
					}
					if(EndDate != null)
					{
						cmd.Parameters.Add( new SqlParameter("@EndDate", CheckSQLDateRange(EndDate)));
					}
						// Both null and empty mean no filter. A filter of only spaces is still
						// sent.
						if(nameFilter != "" && nameFilter != null)
					{
						cmd.Parameters.Add( new SqlParameter("@NameFilter", nameFilter));
					}

					SqlDataAdapter adapt = new SqlDataAdapter(cmd);
					TargetsAndTargetGroupsDS ds = new TargetsAndTargetGroupsDS();
					// Fill runs on the already open connection and leaves it open. The using block
					// closes it after the DataSet is returned.
					adapt.Fill(ds.TargetsAndTargetGroups);
					return ds;
				} // using
			}
			catch ( Exception e )
			{
				// The exception is traced with this instance as context, and the bare throw keeps
				// the original stack trace for the caller.
				ATrace.WriteLine( this, e );
				throw;
			} // catch

		}
        
		/// <summary>
		/// Like CustodianGroups, but also sends maxResults. It reports through out parameters
		/// whether the procedure cut the result set and how many rows matched overall.
		/// </summary>
		public TargetsAndTargetGroupsDS Custodians(Nullable<DateTime> StartDate, Nullable<DateTime> EndDate, string nameFilter, int maxResults, out bool resultsTruncated, out int matchedResultsCount)
		{
			try
			{
				if (this.IsCustodianManagerAvailable == false) throw new Exception("Custodian Manager is not available");
				// The out parameters must be set before they are read as initial values below. The
				// literal false and 0 also make SqlParameter infer Bit and Int types for the
				// output parameters.
				resultsTruncated = false;
				matchedResultsCount = 0;

				// NOTE: no need to encode this here - ADO.NET classes do this for the stored procedure invocation.
				using (SqlConnection conn = new SqlConnection(_CustodianManagerDSN))
				{
					conn.Open();
					SqlCommand cmd = new SqlCommand();
					cmd.Connection = conn;
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "usp_CustodiansForSearch_Sel";
					cmd.CommandTimeout = conn.ConnectionTimeout;
					cmd.Parameters.Add( new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					if(StartDate.HasValue)
					{
						cmd.Parameters.Add( new SqlParameter("@StartDate", CheckSQLDateRange(StartDate)));
					}
					if(EndDate.HasValue)
					{
						cmd.Parameters.Add( new SqlParameter("@EndDate", CheckSQLDateRange(EndDate)));
					}
					if(nameFilter != "" && nameFilter != null)
					{
						cmd.Parameters.Add( new SqlParameter("@NameFilter", nameFilter));
					}

					// Sent unchanged. Any check of zero or negative values is left to the
					// procedure.
					cmd.Parameters.Add( new SqlParameter("@MaxResults", maxResults));

					SqlParameter resultsTruncatedParm = new SqlParameter("@ResultsTruncated", resultsTruncated);
					resultsTruncatedParm.Direction = ParameterDirection.Output;
					cmd.Parameters.Add( resultsTruncatedParm);

					SqlParameter matchedResultsCountParm = new SqlParameter("@MatchedResultsCount", matchedResultsCount);
					matchedResultsCountParm.Direction = ParameterDirection.Output;
					cmd.Parameters.Add( matchedResultsCountParm);

					SqlDataAdapter adapt = new SqlDataAdapter(cmd);
					TargetsAndTargetGroupsDS ds = new TargetsAndTargetGroupsDS();
					adapt.Fill(ds.TargetsAndTargetGroups);

					// Output parameter values are filled in only after the result set has been
					// read to the end, which Fill does. Reading them before Fill would give the
					// initial values. For example, if 250 rows match and maxResults is 100, the
					// procedure can return 100 rows with a count of 250 and truncation set to
					// true.
					resultsTruncated = (bool)resultsTruncatedParm.Value;
					matchedResultsCount = (int)matchedResultsCountParm.Value;
					return ds;
				} // using
			}
			catch ( Exception e )
			{
				ATrace.WriteLine( this, e );
				throw;
			} // catch
		}

		/// <summary>
		/// Return all the attribute definitions which are associated to at least one custodian
		/// </summary>
		/// <param name="StartDate"></param>
		/// <param name="EndDate"></param>
		/// <returns></returns>
		public CustodianAndCustodianGroupsDS AttributeDefinitions(Nullable<DateTime> StartDate, Nullable<DateTime> EndDate)
		{
			// Only the date range is applied. The rows go into the AttributeDefinitions table of a
			// CustodianAndCustodianGroupsDS, not the targets DataSet the search methods use.
			try
			{
				if (this.IsCustodianManagerAvailable == false) throw new Exception("Custodian Manager is not available");

				// NOTE: no need to encode this here - ADO.NET classes do this for the stored procedure invocation.
				using (SqlConnection conn = new SqlConnection(this._CustodianManagerDSN))
				{
					conn.Open();
					SqlCommand cmd = new SqlCommand();
					cmd.Connection = conn;
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "usp_CustodiansAttributesForSearch_Sel";
					cmd.CommandTimeout = conn.ConnectionTimeout;
					cmd.Parameters.Add( new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					if (StartDate.HasValue)
					{
						cmd.Parameters.Add(new SqlParameter("@StartDate", CheckSQLDateRange(StartDate)));
					}
					if (EndDate.HasValue)
					{
						cmd.Parameters.Add(new SqlParameter("@EndDate", CheckSQLDateRange(EndDate)));
					}
					SqlDataAdapter adapt = new SqlDataAdapter(cmd);
					CustodianAndCustodianGroupsDS ds = new CustodianAndCustodianGroupsDS();
					adapt.Fill(ds.AttributeDefinitions);
					return ds;
				} // using
			}
			catch ( Exception e )
			{
				ATrace.WriteLine( this, e );
				throw;
			} // catch
		}

		/// <summary>
		/// Returns the values recorded for one attribute definition, which would typically come
		/// from AttributeDefinitions, filling the Attributes table.
		/// </summary>
		public CustodianAndCustodianGroupsDS AttributeValues(int AttributeDefinitionID, Nullable<DateTime> StartDate, Nullable<DateTime> EndDate)
		{
			try
			{
				if (this.IsCustodianManagerAvailable == false) throw new Exception("Custodian Manager is not available");

				// NOTE: no need to encode this here - ADO.NET classes do this for the stored procedure invocation.
				using (SqlConnection conn = new SqlConnection(this._CustodianManagerDSN))
				{
					conn.Open();
					SqlCommand cmd = new SqlCommand();
					cmd.Connection = conn;
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "usp_CustodiansAttributeValuesForSearch_Sel";
					cmd.CommandTimeout = conn.ConnectionTimeout;
					cmd.Parameters.Add( new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					// Always sent. An ID with no definition simply yields whatever rows the
					// procedure returns for it.
					cmd.Parameters.Add( new SqlParameter("@AttributeDefinitionID", AttributeDefinitionID));
					if (StartDate.HasValue)
					{
						cmd.Parameters.Add(new SqlParameter("@StartDate", CheckSQLDateRange(StartDate)));
					}
					if (EndDate.HasValue)
					{
						cmd.Parameters.Add(new SqlParameter("@EndDate", CheckSQLDateRange(EndDate)));
					}
					SqlDataAdapter adapt = new SqlDataAdapter(cmd);
					CustodianAndCustodianGroupsDS ds = new CustodianAndCustodianGroupsDS();
					adapt.Fill(ds.Attributes);
					return ds;
				} // using
			}
			catch ( Exception e )
			{
				ATrace.WriteLine( this, e );
				throw;
			} // catch
		}



        /// <summary>
        /// Combines an attribute-based search with the same truncation and count outputs as
        /// Custodians. Its filters are handled differently: see the quote doubling below.
        /// </summary>
        public TargetsAndTargetGroupsDS CustodiansByAttribute(int AttributeDefinitionID, 
			Nullable<DateTime> StartDate, Nullable<DateTime> EndDate, 
			string nameFilter, string attributeValueFilter, 
			int maxResults, out bool resultsTruncated, out int matchedResultsCount)
		{
			try
			{
				if (this.IsCustodianManagerAvailable == false) throw new Exception("Custodian Manager is not available");

				using (SqlConnection conn = new SqlConnection(this._CustodianManagerDSN))
				{
					conn.Open();
					SqlCommand cmd = new SqlCommand();
					cmd.Connection = conn;
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "usp_CustodiansByAttribute_Sel";
					cmd.CommandTimeout = conn.ConnectionTimeout;
					// Assigned after the connection opens. If Open throws, the catch rethrows, so
					// the method never returns without setting these.
					resultsTruncated = false;
					matchedResultsCount = 0;

					cmd.Parameters.Add( new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					cmd.Parameters.Add( new SqlParameter("@AttributeDefinitionID", AttributeDefinitionID));
					if(StartDate.HasValue)
					{
						cmd.Parameters.Add( new SqlParameter("@StartDate", CheckSQLDateRange(StartDate)));
					}
					if(EndDate.HasValue)
					{
						cmd.Parameters.Add( new SqlParameter("@EndDate", CheckSQLDateRange(EndDate)));
					}
					if(nameFilter != "" && nameFilter != null)
					{
						// Unlike the other searches, single quotes are doubled before the value is
						// bound. For example, O'Neil is sent as O''Neil, and the procedure
						// receives the doubled text.
						cmd.Parameters.Add( new SqlParameter("@NameFilter", nameFilter.Replace("'", "''")));
					}
					if(attributeValueFilter != "" && attributeValueFilter != null)
					{
						// The parameter name must match the procedure's declared name exactly as
						// written, and this filter also has its single quotes doubled.
						cmd.Parameters.Add( new SqlParameter("@ArrtibuteValueFilter", attributeValueFilter.Replace("'", "''")));
					}
					cmd.Parameters.Add( new SqlParameter("@MaxResults", maxResults));
					SqlParameter resultsTruncatedParm = new SqlParameter("@ResultsTruncated", resultsTruncated);
					resultsTruncatedParm.Direction = ParameterDirection.Output;
					cmd.Parameters.Add( resultsTruncatedParm);

					SqlParameter matchedResultsCountParm = new SqlParameter("@MatchedResultsCount", matchedResultsCount);
					matchedResultsCountParm.Direction = ParameterDirection.Output;
					cmd.Parameters.Add( matchedResultsCountParm);

					SqlDataAdapter adapt = new SqlDataAdapter(cmd);
					TargetsAndTargetGroupsDS ds = new TargetsAndTargetGroupsDS();
					adapt.Fill(ds.TargetsAndTargetGroups);

					resultsTruncated = (bool)resultsTruncatedParm.Value;
					matchedResultsCount = (int)matchedResultsCountParm.Value;
					return ds;
				} // using
			}
			catch ( Exception e )
			{
				ATrace.WriteLine( this, e );
				throw;
			} // catch

		}

		/// <summary>
		/// Resolves custodians and groups listed in an XML string, usually the one built by
		/// FindUsingDisplayNamesList. The XML is passed through as given, without validation here.
		/// </summary>
		public TargetsAndTargetGroupsDS FindUsingDisplayNames(Nullable<DateTime> StartDate, Nullable<DateTime> EndDate, string custodiansAndGroupsXML)
		{
			try
			{
				if (this.IsCustodianManagerAvailable == false) throw new Exception("Custodian Manager is not available");

				using (SqlConnection conn = new SqlConnection(this._CustodianManagerDSN))
				{
					conn.Open();
					SqlCommand cmd = new SqlCommand();
					cmd.Connection = conn;
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "usp_CustodiansAndCustodianGroups_Sel";
					cmd.CommandTimeout = conn.ConnectionTimeout;

					cmd.Parameters.Add( new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					// Bound as a single string parameter. Any parsing of the elements happens
					// inside the procedure.
					cmd.Parameters.Add( new SqlParameter("@CustodiansAndCustodianGroupsXML", custodiansAndGroupsXML));
					if(StartDate.HasValue)
					{
						cmd.Parameters.Add( new SqlParameter("@StartDate", CheckSQLDateRange(StartDate)));
					}
					if(EndDate.HasValue)
					{
						cmd.Parameters.Add( new SqlParameter("@EndDate", CheckSQLDateRange(EndDate)));
					}
					SqlDataAdapter adapt = new SqlDataAdapter(cmd);
					TargetsAndTargetGroupsDS ds = new TargetsAndTargetGroupsDS();
					adapt.Fill(ds.TargetsAndTargetGroups);
					return ds;
				} // using
			}
			catch ( Exception e )
			{
				ATrace.WriteLine( this, e );
				throw;
			} // catch
		}

		/// <summary>
		/// Builds the XML document for FindUsingDisplayNames from two lists of names. A null list
		/// throws a NullReferenceException at the Count check before any work is done.
		/// </summary>
		public TargetsAndTargetGroupsDS FindUsingDisplayNamesList(Nullable<DateTime> StartDate, Nullable<DateTime> EndDate, 
				List<string> custodianDisplayNames, List<string> custodianGroupDisplayNames)
		{
			// Rejects only the case where both lists are empty. One empty list is allowed and adds
			// no elements.
			if (custodianDisplayNames.Count == 0 && custodianGroupDisplayNames.Count == 0 )
				throw new Exception("No custodians or groups passed to GetMatchingCustodiansAndCustodianGroups");

			StringBuilder ids = new StringBuilder();
			foreach (string displayName in custodianDisplayNames)
			{
				ids.AppendFormat("<custodian description=\"{0}\" />", StringUtils.XMLEncode(displayName));
			}
			foreach (string displayName in custodianGroupDisplayNames)
			{
				ids.AppendFormat("<custodianGroup description=\"{0}\" />", StringUtils.XMLEncode(displayName));
			}
			// For custodians ["Ann"] and groups ["Legal"], the result is
			// <custodiansAndGroups><custodian description="Ann" /><custodianGroup
			// description="Legal" /></custodiansAndGroups>. Custodian elements always come before
			// group elements.
			string xml = string.Format("<custodiansAndGroups>{0}</custodiansAndGroups>", ids.ToString());

			return FindUsingDisplayNames(StartDate, EndDate, xml);
		}

		/// <summary>
		/// Gathers addresses for the custodians and groups whose IDs are given as XML. It splits
		/// the rows into two dictionaries of address lists, and the two option values choose which
		/// kinds of address the procedure returns.
		/// </summary>
		public void GetCustodianAddresses(
			Nullable<DateTime> StartDate, Nullable<DateTime> EndDate, 
			string CustodianGroupIDxml, string CustodianIDxml, 
			out Dictionary<int, List<string>> custodianAddresses,
			out Dictionary<int, List<string>> custodianGroupAddresses, 
			CustodianManagerAddressOption CustodianAddressOption,
			CustodianManagerAddressOption CustodianGroupDistributionListOption,
			bool IncludeDistributionListMembers )
		{
			// Both dictionaries start empty. A result with no rows therefore gives the caller two
			// empty dictionaries rather than nulls.
			custodianAddresses = new Dictionary<int,List<string>>();
			custodianGroupAddresses = new Dictionary<int, List<string>>();

			try
			{
				if (this.IsCustodianManagerAvailable == false) throw new Exception("Custodian Manager is not available");

				using (SqlConnection conn = new SqlConnection(this._CustodianManagerDSN))
				{
					conn.Open();
					SqlCommand cmd = new SqlCommand();
					cmd.Connection = conn;
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "usp_Custodian_EmailAddresses_Sel";
					cmd.CommandTimeout = conn.ConnectionTimeout;
					cmd.Parameters.Add( new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					if (StartDate.HasValue)
					{cmd.Parameters.Add( new SqlParameter("@StartDate", CheckSQLDateRange(StartDate)));}
					if (EndDate.HasValue)
					{cmd.Parameters.Add( new SqlParameter("@EndDate", CheckSQLDateRange(EndDate)));}
					cmd.Parameters.Add( new SqlParameter("@CustodianGroupIDs", CustodianGroupIDxml));
					cmd.Parameters.Add( new SqlParameter("@CustodianIDs", CustodianIDxml));
					// Each option is masked to a single flag, so the procedure gets that flag's
					// value when it is selected and zero when it is not. For example,
					// EmailAddresses|DisplayNames masked with EmailAddresses gives EmailAddresses,
					// and masked with DisplayNames gives DisplayNames.
					cmd.Parameters.Add( new SqlParameter("@IncludeCustodianEmailAddresses", CustodianAddressOption & CustodianManagerAddressOption.EmailAddresses ));
					cmd.Parameters.Add( new SqlParameter("@IncludeCustodianDisplayames", CustodianAddressOption & CustodianManagerAddressOption.DisplayNames ));
					cmd.Parameters.Add( new SqlParameter("@IncludeCustodianDLEmailAddresses", CustodianGroupDistributionListOption & CustodianManagerAddressOption.EmailAddresses ));
					cmd.Parameters.Add( new SqlParameter("@IncludeCustodianDLDisplayames", CustodianGroupDistributionListOption & CustodianManagerAddressOption.DisplayNames ));
					cmd.Parameters.Add( new SqlParameter("@IncludeDistributionListMembers", IncludeDistributionListMembers ));
					// Rows are read one at a time. The cast on each ID column assumes the
					// procedure returns int, non-null values.
					SqlDataReader reader = cmd.ExecuteReader();
					while (reader.Read())
					{
						string address = reader["Address"].ToString();
						int targetGroupID = (int)reader["TargetGroupID"];
						int addressID = (int)reader["AddressOwnerID"];
						// A TargetGroupID of -1 marks a row as belonging to a custodian directly,
						// so it is grouped by AddressOwnerID. Any other value groups the row under
						// that group. For example, rows (a, 7, 3) and (b, -1, 3) give groups[7] =
						// [a] and custodians[3] = [b]. Duplicate addresses are kept, in the order
						// returned.
						if (targetGroupID != -1)
						{
							if (custodianGroupAddresses.ContainsKey(targetGroupID) == false)
							{
								custodianGroupAddresses.Add(targetGroupID, new List<string>());
							}
							custodianGroupAddresses[targetGroupID].Add(address);

						}
						else
						{
							if (custodianAddresses.ContainsKey(addressID) == false)
							{
								custodianAddresses.Add(addressID, new List<string>());
							}
							custodianAddresses[addressID].Add(address);
						}

					}
				} // using
			}
			catch ( Exception e )
			{
				ATrace.WriteLine( this, e );
				throw;
			} // catch
		}

		/// <summary>
		/// Looks up one custodian's display name. It returns an empty string both when no row is
		/// found and when any exception occurs, including unavailability, so callers cannot tell
		/// the two apart.
		/// </summary>
		public string CustodianDisplayNameByID(int AddressOwnerID)
		{
			try
			{
				if (this.IsCustodianManagerAvailable == false) throw new Exception("Custodian Manager is not available");

				// NOTE: no need to encode this here - ADO.NET classes do this for the stored procedure invocation.
				using (SqlConnection conn = new SqlConnection(this._CustodianManagerDSN))
				{
					conn.Open();
					SqlCommand cmd = new SqlCommand();
					cmd.Connection = conn;
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "usp_target_sel";
					cmd.CommandTimeout = conn.ConnectionTimeout;
					cmd.Parameters.Add( new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					cmd.Parameters.Add( new SqlParameter("@AddressOwnerID", AddressOwnerID));

					SqlDataReader reader = cmd.ExecuteReader();
					// Only the first row is used. Any further rows for the same ID are ignored.
					if (reader.Read())
					{
						return reader["DisplayName"].ToString();
					}
					else
					{
						ATrace.WriteLine( ATraceLevel.Medium, "CustodianDisplayNameByID could not find custodian with id {0}", AddressOwnerID);
					} // if
				} // using
			}
			catch ( Exception e )
			{
				// Unlike the search methods, the exception is traced but not rethrown, so control
				// falls through to the empty-string return.
				ATrace.WriteLine( this, e );
			} // catch
			return "";
		}

        /// <summary>
        /// Same pattern as CustodianDisplayNameByID, but it reads the group's Name column and also
        /// returns an empty string for not-found and error cases.
        /// </summary>
        public string CustodianGroupNameByID(int TargetGroupID)
        {
           try
            {
				if (this.IsCustodianManagerAvailable == false) throw new Exception("Custodian Manager is not available");

				// NOTE: no need to encode this here - ADO.NET classes do this for the stored procedure invocation.
				using (SqlConnection conn = new SqlConnection(this._CustodianManagerDSN))
				{
					conn.Open();
					SqlCommand cmd = new SqlCommand();
					cmd.Connection = conn;
					cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "usp_targetgroup_sel";
					cmd.CommandTimeout = conn.ConnectionTimeout;
					cmd.Parameters.Add( new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					cmd.Parameters.Add( new SqlParameter("@TargetGroupID", TargetGroupID));

					SqlDataReader reader = cmd.ExecuteReader();
					if (reader.Read())
					{
						return reader["Name"].ToString();
					}
					else
					{
						ATrace.WriteLine( ATraceLevel.Medium, "CustodianGroupNameByID could not find custodian group with id {0}", TargetGroupID);
					} // if
				} // using
			}
			catch ( Exception e )
			{
				ATrace.WriteLine( this, e );
			} // catch
			return "";
        }

		/// <summary>
		/// Returns the URL loaded at construction. It does not check availability, so it may be
		/// empty or null when the flag is false.
		/// </summary>
		public string CustodianManagerURL()
		{
			string url = _CustodianURL;
			return url;
		}

		/// <summary>
		/// Determine if the caller has privileges to do Custodian Manager Admin type actions.
		/// This function uses the principal of the caller of the current remoting call.
		/// </summary>
		/// <returns>true if caller is an admin</returns>
		public bool IsCustodianManagerAdmin()
		{
			// The checks run in order, and the first one that decides returns. An unavailable
			// database means not an admin. A service-principal caller means an admin. A name match
			// with the admin setting means an admin. Otherwise the thread principal's role
			// membership decides.
			if (!IsCustodianManagerAvailable)
				return false;

			// Calls made under the service principal are treated as admin without any name or role
			// check.
			if (TasksModuleInfo.RemotingCallerIsServicePrincipal)
				return true;  // jobs impersonates the account we want for Custodian Manager admin

			// The name is upper-cased, but the comparison below ignores case anyway, so a user
			// named domain\admin matches a setting of DOMAIN\Admin.
			string username = TasksModuleInfo.RemotingCallerPrincipalName().ToUpper();
			
			ATrace.WriteLine( ATraceLevel.Medium, "IsAdministrator: AdminGroup = " + _AdminGroupOrUser);
			TasksModuleInfo.DumpSecurityInfo("IsAdministrator", ATraceLevel.Medium);

			// short circuit check ... the account used to configure Custodian Manager is always an admin
			if (string.Compare(_AdminGroupOrUser, username, true)== 0)
			{
				ATrace.WriteLine( ATraceLevel.Medium, "IsAdministrator: " + username + " is a administrator of Custodian Manager because the user is the customer admin user");
				return true;
			}

			IPrincipal prin = null;
			try
			{
				prin = Thread.CurrentPrincipal;
				if (prin is GenericPrincipal && prin.Identity is WindowsIdentity)
				{
					// replace the GenericPrincipal with a WindowsPrincipal that has the same identity for purposes of this function
					// Because IsInRole is not meaningful for GenericPrincipal.
					prin = new WindowsPrincipal((WindowsIdentity)prin.Identity);
				}

				// A missing principal turns into an exception, which the catch below logs as a
				// security event and throws again.
				if (prin == null)
				{
					ATrace.WriteLine(ATraceLevel.Low, "Current Caller Thread identidy: " + Thread.CurrentPrincipal.Identity.Name);
					throw new Exception("The remoting call has not been set with the Window login details of the caller");
				}

				// Membership is tested against the admin setting as a role name. For a
				// WindowsPrincipal this means Windows group membership of the caller's identity.
				return prin.IsInRole(_AdminGroupOrUser);				
			}
			catch( Exception e )
			{
				// Any failure in the principal checks is recorded as an event log error before the
				// exception is thrown on to the caller.
				AcceleratorEvent.LogError(EventMessageID.Security_ErrorDeterminingCustodianManagerIsAdmin, e);
				throw e;
			}
		}

		/// <summary>
		/// Converts a given date to a date that is valid for SQL.
		/// </summary>
		/// <param name="dateTime">The DateTime to validate</param>
		/// <returns>The valid SQL date, or the parameter if it has no value</returns>
		private DateTime? CheckSQLDateRange(DateTime? dateTime)
		{
			// The search methods only call this with a value, because each checks HasValue first.
			// The null branch just passes null through unchanged.
			if (dateTime.HasValue)
			{
				return CurrentTimeZoneConversion.ToValidSQLDate(dateTime.Value);
			}
			else
			{
				return dateTime;
			}
		}


	}
}
