using System;
using System.Collections.Generic;
using System.Threading;
using ALRIDEX.Accelerator.Common;
using Accelerator = ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using System.Security.Principal;
using System.Data;
using ALRIDEX.Accelerator.Application;

namespace ALRIDEX.Accelerator.Security
{
    /// <summary>
    /// Provides access to all Windows Security headings.
    /// </summary>
    public class WindowsSecurity : MarshalByRefObject
    {
        protected string[] dom_name;

        /// <summary>
        /// Constructs a clase with WindowsIdentity and WindowsPrincipal properties.
        /// </summary>
        public WindowsSecurity()
        {
            char[] sep = new char[] { '/', '\\' };
            WindowsIdentity w_id = WindowsIdentity.GetCurrent();
            WindowsPrincipal w_prin = new WindowsPrincipal(w_id);
            dom_name = w_id.Name.ToUpper().Split(sep);
        }

        /// <summary>
        /// Calls method GetUsersGroups(domain,true);
        /// </summary>
        /// <param name="domain"></param>
        /// <returns></returns>
        public WindowsPrincipalDataSet GetUsersGroups(string domain)
        {
           return GetUsersGroups(domain, true);
        }

        /// <summary>
        /// Calls method GetUsersGroups(domain, false);
        /// </summary>
        /// <param name="domain"></param>
        /// <returns></returns>
        public WindowsPrincipalDataSet GetUsers(string domain)
        {
            return GetUsersGroups(domain, false);
        }

        /// <summary>
        /// Returns a maximum of maxObjects users from the specified domain.
        /// </summary>
        /// <param name="domain">The Domain name.</param>        
        /// <param name="includeGroups">Specifies whether to include groups in the results.</param>
        /// <param name="maxObjects">Limits the number of results to the specified maximum.</param>
        /// <param name="objectsTruncated">Indicates if the results were truncated because the result count exceeded the maximum.</param>
        /// <returns></returns>
        public WindowsPrincipalDataSet GetNUsersGroups(string domain, bool includeGroups, int maxObjects, out bool objectsTruncated)
        {
            return GetUsersGroups(domain, includeGroups, maxObjects, out objectsTruncated);
        }


        /// <summary>
        /// Returns all users and optionally the groups for the specified domain.
        /// Works through the .net interface to ADSI.
        /// </summary>
        /// <param name="domain"></param>
        /// <param name="includeGroups"></param>
        /// <returns></returns>
        private WindowsPrincipalDataSet GetUsersGroups(string domain, bool includeGroups)
        {
            bool objectsTruncated = false;
            WindowsPrincipalDataSet wset = GetUsersGroups(domain, includeGroups, -1, out objectsTruncated);
            return wset;
        }

        /// <summary>
        /// Returns a maximum of maxObjects users from the specified domain.
        /// Sets a flag objectsTruncated if more entries exist in the domain.
        /// </summary>
        /// <param name="domain">The Domain name.</param>
        /// <param name="includeGroups">Specifies whether to include groups in the results.</param>
        /// <param name="maxObjects">Limits the number of results to the specified maximum.</param>
        /// <param name="objectsTruncated">Indicates if the results were truncated because the result count exceeded the maximum.</param>
        /// <returns></returns>
        private WindowsPrincipalDataSet GetUsersGroups(string domain, bool includeGroups, int maxObjects, out bool objectsTruncated)
        {
            ADConnection adc = new AccountInformation().FindByDomain(domain);
            WindowsPrincipalDataSet wset = new WindowsPrincipalDataSet();
            AcceleratorPrincipals ap = new AcceleratorPrincipals();
            Accelerator.Security.Principals ps = ap.GetAllPrincipals();
            bool usersTrunc = false;
            bool groupsTrunc = false;
            objectsTruncated = false;
            AccountInfoList logons;

            if (maxObjects == -1)
            {
                logons = adc.UsersInDomain(domain, (ManualResetEvent)null);
            }
            else 
            {
                logons = adc.UsersInDomain(domain, (ManualResetEvent)null, maxObjects, out usersTrunc);
            }


            if (logons != null)
            {
                AccountInfoList groups;
                if (includeGroups)
                {
                    if (maxObjects == -1)
                    {
                        groups = adc.GroupsInDomain(domain, (ManualResetEvent)null);
                    }
                    else
                    {
                        groups = adc.GroupsInDomain(domain, (ManualResetEvent)null, maxObjects, out groupsTrunc);
                    }

                    if (groups != null)
                        logons.AddRange(groups);
                }

                foreach (IAccountInfo ifo in logons)
                {
                    if ((ifo.GetType() == typeof(ADAccountInfo)) || (ifo.GetType() == typeof(ADGroupAccountInfo)))
                    {
                        ADAccountInfo ainfo = (ADAccountInfo)ifo;
                        Principals.tblPrincipalRow[] rows = (Principals.tblPrincipalRow[])ps.tblPrincipal.Select("SID = '" + (ainfo.Sid ?? "").Replace("'", "''") + "'");
                        if (rows.Length <= 0 || rows[0].IsAddressOwnerIDNull())
                        {
                            // Add if not an existing principal
                            wset.Principal.AddPrincipalRow(false, ifo.userName,
                                                        ainfo.Sid,
                                                        ainfo.schemaClassName, ainfo.friendlyName);
                        }
                    }
                }
            }

            if (usersTrunc || groupsTrunc)
            {
                objectsTruncated = true;
            }
                        
            return wset;
        }


        /// <summary>
        /// Searches for a maximum of maxObjects users in the specified domain.
        /// Sets a flag searchResultsTruncated if more entries exist in the domain.
        /// The search is performed using the searchCriteria with wildcards ('*') supported.
        /// </summary>
        /// <param name="domain">The Domain name.</param>
        /// <param name="maxObjects">Limits the number of results to the specified maximum.</param>
        /// <param name="searchCriteria">String with search criteria.  Wildcards (*) supported.</param>
        /// <param name="searchResultsTruncated">Indicates if the results were truncated because the result count exceeded the maximum.</param>
        /// <returns></returns>
        public WindowsPrincipalDataSet SearchNUsersGroups(string domain, int maxObjects, string searchCriteria, out bool searchResultsTruncated)
        {
            return SearchNUsersGroups(domain, true, maxObjects, searchCriteria, out searchResultsTruncated);
        }


        /// <summary>
        /// Searches for a maximum of maxObjects users in the specified domain.
        /// Sets a flag searchResultsTruncated if more entries exist in the domain.
        /// The search is performed using the searchCriteria with wildcards ('*') supported.
        /// </summary>
        /// <param name="domain">The Domain name.</param>
        /// <param name="maxObjects">Limits the number of results to the specified maximum.</param>
        /// <param name="searchCriteria">String with search criteria.  Wildcards (*) supported.</param>
        /// <param name="searchResultsTruncated">Indicates if the results were truncated because the result count exceeded the maximum.</param>
        /// <returns></returns>
        public WindowsPrincipalDataSet SearchNUsers(string domain, int maxObjects, string searchCriteria, out bool searchResultsTruncated)
        {
            return SearchNUsersGroups(domain, false, maxObjects, searchCriteria, out searchResultsTruncated);
        }


        /// <summary>
        /// Searches for a maximum of maxObjects users and optionally groups in the
        /// specified domain.  Sets a flag searchResultsTruncated if more entries exist in the domain.
        /// The search is performed using the searchCriteria with wildcards ('*') supported.
        /// </summary>
        /// <param name="domain">The Domain name.</param>
        /// <param name="includeGroups">Specifies whether to include groups in the results.</param>
        /// <param name="maxObjects">Limits the number of results to the specified maximum.</param>
        /// <param name="searchCriteria">String with search criteria.  Wildcards (*) supported.</param>
        /// <param name="searchResultsTruncated">Indicates if the results were truncated because the result count exceeded the maximum.</param>
        /// <returns></returns>
        private WindowsPrincipalDataSet SearchNUsersGroups(string domain, bool includeGroups, int maxObjects, string searchCriteria, out bool searchResultsTruncated)
        {
            ADConnection adc = new AccountInformation().FindByDomain(domain);
            WindowsPrincipalDataSet wset = new WindowsPrincipalDataSet();
            AcceleratorPrincipals ap = new AcceleratorPrincipals();
            Accelerator.Security.Principals ps = ap.GetAllPrincipals();
            bool usersTrunc = false;
            bool groupsTrunc = false;
            searchResultsTruncated = false;


            AccountInfoList logons = adc.SearchNUsersInDomain(domain, maxObjects, searchCriteria, (ManualResetEvent)null, out usersTrunc);
            if (logons != null)
            {
                AccountInfoList groups;
                if (includeGroups)
                {
                    groups = adc.SearchNGroupsInDomain(domain, maxObjects, searchCriteria, (ManualResetEvent)null, out groupsTrunc);

                    if (groups != null)
                        logons.AddRange(groups);
                }

                foreach (IAccountInfo ifo in logons)
                {
                    if ((ifo.GetType() == typeof(ADAccountInfo)) || (ifo.GetType() == typeof(ADGroupAccountInfo)))
                    {
                        ADAccountInfo ainfo = (ADAccountInfo)ifo;
                        Principals.tblPrincipalRow[] rows = (Principals.tblPrincipalRow[])ps.tblPrincipal.Select("SID = '" + (ainfo.Sid ?? "").Replace("'", "''") + "'");
                        if (rows.Length <= 0 || rows[0].IsAddressOwnerIDNull())
                        {
                            // Add if not an existing principal
                            wset.Principal.AddPrincipalRow(false, ifo.userName,
                                                        ainfo.Sid,
                                                        ainfo.schemaClassName, ainfo.friendlyName);
                        }
                    }
                }
            }

            if (usersTrunc || groupsTrunc)
            {
                searchResultsTruncated = true;
            }

            return wset;
        }


        /// <summary>
        /// Calls AcceleratorPrincipals.AddUser which in turn creates a new user if the user does not
        /// already exist.
        /// </summary>
        /// <param name="LoginName"></param>
        public void AddUser(string LoginName)
        {
            // Add new database user if necessary.
            AcceleratorPrincipals ap = new AcceleratorPrincipals();
            ap.AddUser(LoginName);
        }


        /// <summary>
        /// Returns the name of the Default Domain.
        /// </summary>
        /// <returns>Default Domain</returns>
        public string GetDefaultDomain()
        {
            return dom_name[0];
        }

        public System.Collections.Generic.List<string> GetDomains()
        {
            return ADConnection.Domains();
        }

        /// <summary>
        /// Used to check if we are using Lite Version Accelerator (hard coded distribution).
        /// </summary>
        /// <returns></returns>
        public bool IsLiteUser()
        {
            return false;
        }

        /// <summary>
        /// Determines if the caller is a member of the Accelerator administration group.
        /// </summary>
        /// <returns>True if the caller is an Administrator, false otherwise
        /// </returns>
        public bool IsAdministrator()
        {
            return IsAdministrator(Accelerator.Common.ATraceLevel.Low);
        }

        /// <summary>
        /// Determines if the caller is a member of the Accelerator administration group.
        /// </summary>
        /// <param name="traceLevel">Input trace level.</param>
        /// <returns>True if the caller is an Administrator, false otherwise
        /// </returns>
        public bool IsAdministrator(ATraceLevel traceLevel)
        {
            bool result = false;

            try
            {
                string adminName = Accelerator.Application.Install.AdministratorGroupOrUser;
                string oldAdminName = Accelerator.Common.AppConfig.AdministratorGroupOrUser;
                string userName = TasksModuleInfo.RemotingCallerPrincipalName().ToUpper();

                ATrace.WriteLine(traceLevel, "IsAdministrator: AdminGroup = " + adminName);


                TasksModuleInfo.DumpSecurityInfo("IsAdministrator", traceLevel);

                if (TasksModuleInfo.RemotingCallerIsServicePrincipal)
                {
                    ATrace.WriteLine(traceLevel, "IsAdministrator: {0} is an administrator; the user is the service account", userName);
                    return true;
                }

                if (adminName.Trim().Length == 0)
                {
                    ATrace.WriteLine(traceLevel, "IsAdministrator: {0} is not an administrator; no Administration group has been specified and user is not the Service account", userName);
                    return result;
                }

                result = TasksModuleInfo.IsRemotingCallerInRole(adminName) || userName == adminName.ToUpper() || userName == oldAdminName.ToUpper();

                ATrace.WriteLine(traceLevel, "IsAdministrator: {0} IsInRole({1}) returned {2}", userName, adminName, result);
            }
            catch
            {
            }
            return result;
        }

        public string UserLoginName
        {
            get { return TasksModuleInfo.RemotingCallerPrincipalName().ToUpper(); }
        }

        /// <summary>
        /// Returns the Security Identifier (sid) for the calling user.
        /// </summary>
        /// <returns></returns>
        public string GetUserSID()
        {
            try
            {
                string userName = TasksModuleInfo.RemotingCallerPrincipalName();
                string Ntype = null;
                return LookupUserSID(userName, out Ntype);
            }
            catch
            {
            }
            return "";
        }

        //---------------------------------------------------------------
        // LookupUserSID
        // Returns the Security Identifier (sid) for the specified user.
        //
        // In:
        //  DomainAndUser = domain\user string
        // Out:
        //  type = type of account
        //---------------------------------------------------------------
        public string LookupUserSID(string DomainAndUser, out string type)
        {
            ADConnection adc = new AccountInformation().FindByDomain(
                ADConnection.GetDomainFromNT4Format(DomainAndUser));

            return adc.LookupUserSID(DomainAndUser, out type);
        }

        /// <summary>
        /// Returns the currently logged on web service windows identity.  The service account.
        /// </summary>
        /// <returns>Service account name.</returns>
        public string GetServerIdentityName()
        {
            TasksModuleInfo.DemandAdminForWebAccess();
            return WindowsIdentity.GetCurrent().Name;
        }


        /// <summary>
        /// Updates the principals.
        /// </summary>
        /// <param name="dataset">Dataset.</param>
        public void UpdatePrincipals(WindowsPrincipalDataSet dataset)
        {
            TasksModuleInfo.DemandAdminForWebAccess();

            int total = 0;
            AcceleratorEvent.LogMessage("WindowsSecurity: UpdatePrincipals start: Dataset Size:" + dataset.Principal.Rows.Count.ToString() + "   Data changed: " + dataset.HasChanges().ToString());
            
            if (dataset.HasChanges())
            {
                AcceleratorPrincipals ap = new AcceleratorPrincipals();

                AcceleratorEvent.LogMessage("WindowsSecurity: UpdatePrincipals start: Create new principal dataset");

                Accelerator.Security.Principals origp = new Accelerator.Security.Principals();
                foreach (WindowsPrincipalDataSet.PrincipalRow row in dataset.Principal)
                {
                    total++;
                    if (total % 100 == 0)
                    {
                        AcceleratorEvent.LogMessage("WindowsSecurity: UpdatePrincipals " + total.ToString() + " users checked");
                    }

                    if (row.Checked)
                    {
                        AcceleratorEvent.LogMessage("WindowsSecurity: Add " + row.sSID + " username: " + row.DQUserName + " to dataset");

                        Accelerator.Security.Principals.tblPrincipalRow prow = origp.tblPrincipal.NewtblPrincipalRow();
                        ap.GetUserDetails(row.DQUserName, prow);
                        origp.tblPrincipal.AddtblPrincipalRow(prow);

                        AcceleratorEvent.LogMessage("WindowsSecurity: Added " + row.sSID + " username: " + row.DQUserName + " to dataset");
                    }
                }

                AcceleratorEvent.LogMessage("WindowsSecurity: UpdatePrincipals create a new AcceleratorPrincipals object");

                AcceleratorEvent.LogMessage("WindowsSecurity: UpdatePrincipals Call update passing DataSet with " + origp.tblPrincipal.Rows.Count.ToString() + " rows");

                ap.Update(origp);

                AcceleratorEvent.LogMessage("WindowsSecurity: UpdatePrincipals updated");
            }
            AcceleratorEvent.LogMessage("WindowsSecurity: UpdatePrincipals end");
        }
    }
}
