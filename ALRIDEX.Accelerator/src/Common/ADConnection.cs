/*
 * Wraps Active Directory access for one domain configuration: it locates domain controllers with
 * DsGetDcName, converts names between NT4, distinguished-name and GUID forms with the ADSI
 * NameTranslate COM object, and binds DirectoryEntry objects either through LDAP against a located
 * controller or through a configured global catalog, optionally with explicit credentials.
 * Accounts are gathered in two ways: DirectorySearcher queries over the domain root, and a
 * recursive walk of containers and group membership. Both build AccountInfoList results and, in
 * chunked mode, hand batches to subscribers of the static UsersFetchedEvent once the configured
 * chunk size is reached, plus a final batch. Domain-controller and domain-name lookups are cached
 * in static collections that all instances share, guarded by a lock on the ADConnection type. Path
 * helpers split, escape and rebuild ADsPaths so that a bare DN is bound through the same provider
 * and server as the connection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.DirectoryServices;
using System.Collections.Specialized;
using System.Security.Principal;
using System.Web.Security;
using System.Runtime.InteropServices;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Collections;
using System.Data;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;


namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Each instance holds one domain, an optional dedicated global catalog and an optional
    /// account, and every directory binding and name translation it performs uses those settings.
    /// </summary>
    public class ADConnection
    {
        private string _domain;
        private string _gc;
        private string _userName;
        private string _password;

        /// <summary>
        /// Maps a lower-cased DNS domain name, built from the DC= parts of a DN, to the NT4 domain
        /// name that NameTranslate returned. It is shared by all instances and read and written
        /// only under lock(typeof(ADConnection)); entries are only ever added or replaced in this
        /// class.
        /// </summary>
        static NameValueCollection _domainNameCache = new NameValueCollection();
        /// <summary>
        /// Maps a domain name, as passed to GetDomainControllerFromDomain, to the located
        /// controller's host name with its leading backslashes removed. It is shared and locked in
        /// the same way as _domainNameCache.
        /// </summary>
        static NameValueCollection _domainControllerCache = new NameValueCollection();

        /// <summary>
        /// Attribute names passed to IADs.GetInfoEx when reading group members, so both values
        /// arrive in one round-trip before Get reads them.
        /// </summary>
        static System.Array requiredUserProps = new object[]
        {
            "samAccountName",
            "objectSid",
        };

        #region public defs

        #region Win32

        /// <summary>
        /// Wrapping the GUID in a class lets DsGetDcName take a pointer-sized argument that can be
        /// null. GetDCName passes null, so no domain GUID constraint is applied.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class GuidAsClass
        {
            public Guid DomainGuid;
        }

        /// <summary>
        /// Bit values for the Flags argument of DsGetDcName. GetDCName combines DS_RETURN_DNS_NAME
        /// with DS_GC_SERVER_REQUIRED on its first attempt and uses DS_RETURN_DNS_NAME alone on the
        /// fallback.
        /// </summary>
        public enum DSGETDCNAME_FLAGS : uint
        {
            /// <summary>
            /// Ignore cached domain controller information
            /// </summary>
            DS_FORCE_REDISCOVERY = 0x00000001,
            /// <summary>
            /// Domain controller must support DS
            /// </summary>
            DS_DIRECTORY_SERVICE_REQUIRED = 0x00000010,
            /// <summary>
            /// Domain controller supporting DS is preferred
            /// </summary>
            DS_DIRECTORY_SERVICE_PREFERRED = 0x00000020,
            /// <summary>
            /// Domain controller must be GC
            /// </summary>
            DS_GC_SERVER_REQUIRED = 0x00000040,
            /// <summary>
            /// Domain controller is PDC
            /// </summary>
            DS_PDC_REQUIRED = 0x00000080,
            /// <summary>
            /// Only use cached domain controller information
            /// </summary>
            DS_BACKGROUND_ONLY = 0x00000100,
            /// <summary>
            /// Domain controller address must be an IP address
            /// </summary>
            DS_IP_REQUIRED = 0x00000200,
            /// <summary>
            /// Domain controller is running KDC service
            /// </summary>
            DS_KDC_REQUIRED = 0x00000400,
            /// <summary>
            /// Domain controller is running time service.
            /// </summary>
            DS_TIMESERV_REQUIRED = 0x00000800,
            /// <summary>
            /// The domain controller must be writable.
            /// </summary>
            DS_WRITABLE_REQUIRED = 0x00001000,
            /// <summary>
            /// A reliable time server is preferred.
            /// </summary>
            DS_GOOD_TIMESERV_PREFERRED = 0x00002000,
            /// <summary>
            /// Do not return the local computer as domain controller
            /// </summary>
            DS_AVOID_SELF = 0x00004000,
            /// <summary>
            /// The server returned must be an LDAP server, not necessarily a domain controller.
            /// </summary>
            DS_ONLY_LDAP_NEEDED = 0x00008000,
            /// <summary>
            /// The DomainName parameter is flat name.
            /// </summary>
            DS_IS_FLAT_NAME = 0x00010000,
            /// <summary>
            /// The DomainName parameter is Dns name.
            /// </summary>
            DS_IS_DNS_NAME = 0x00020000,

            /// <summary>
            /// Return the dns name of the DC.
            /// </summary>
            DS_RETURN_DNS_NAME = 0x40000000,
            /// <summary>
            /// Return the flat name of the DC.
            /// </summary>
            DS_RETURN_FLAT_NAME = 0x80000000,
        }

        /// <summary>
        /// Managed mirror of the buffer that DsGetDcName returns. Field order and Sequential layout
        /// must match the native structure because Marshal.PtrToStructure copies it field by field,
        /// and CharSet must agree with the DllImport so that strings are read with the same
        /// character width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct DOMAIN_CONTROLLER_INFO
        {
            public string DomainControllerName;
            public string DomainControllerAddress;
            public Int32 DomainControllerAddressType;
            public Guid DomainGuid;
            public string DomainName;
            public string DnsForestName;
            public Int32 Flags;
            public string DcSiteName;
            public string ClientSiteName;
        };

        /// <summary>
        /// Converts a binary SID held in unmanaged memory into its S-1-... string form. Only
        /// SIDFromBytes calls it, and SIDFromBytes owns the memory that pSID points to.
        /// </summary>
        [DllImport("advapi32", CharSet = CharSet.Auto)]
        static extern bool ConvertSidToStringSid(
         IntPtr pSID,
         [In, Out, MarshalAs(UnmanagedType.LPTStr)]
            ref string pStringSid);

        /// <summary>
        /// Frees memory allocated by a NetApiXxx function.
        /// </summary>
        /// <param name="bufptr"></param>
        /// <returns></returns>
        [DllImport("netapi32.dll", ExactSpelling = true)]
        public static extern int NetApiBufferFree(IntPtr bufptr);

        /// <summary>
        /// Returns the DC name for the given parameters
        /// </summary>
        /// <param name="ComputerName"></param>
        /// <param name="DomainName"></param>
        /// <param name="DomainGuid"></param>
        /// <param name="SiteName"></param>
        /// <param name="Flags"></param>
        /// <param name="pDCI"></param>
        /// <returns>
        /// If the function succeeds, the return value is NO_ERROR.
        /// If the function fails, the return value is a nonzero error code defined in Winerror.h.
        /// </returns>
        [DllImport("netapi32.dll", CharSet = CharSet.Auto)]
        public static extern int DsGetDcName(
            string ComputerName,
            string DomainName,
            [In]GuidAsClass DomainGuid,
            string SiteName,
            int Flags,
            out IntPtr pDCI);

        #endregion
        #region Type Constructor overrides

        /// <summary>
        /// Binds with the process identity against a located domain controller. No GC or account is
        /// set, and the domain is stored as given, without the trimming the other constructor
        /// applies.
        /// </summary>
        public ADConnection(string domain)
        {
            _domain = domain;
        }

        public ADConnection(AccountInformationDS.tblAccountInformationRow accInfoRow, string domain)
        {
            // Each value taken from the account information row is trimmed, so stray spaces in
            // stored settings don't reach paths or credentials.
            _domain = domain.Trim();
            // A GC host is taken only when the row asks for a dedicated GC and also supplies one;
            // otherwise _gc stays null and LDAP against a located controller is used.
            if (accInfoRow.UseDedicatedGC && !accInfoRow.IsGCServerNull())
                _gc = accInfoRow.GCServer.Trim();
            if (accInfoRow.UseSpecificAccount)
            {
                // Credentials are set only when both user name and password are present. A row
                // that sets UseSpecificAccount but lacks either value falls back to the process
                // identity.
                if (!accInfoRow.IsAccountUserNameNull() && !accInfoRow.IsAccountPasswordNull())
                {
                    _userName = accInfoRow.AccountUserName.Trim();
                    _password = accInfoRow.AccountPassword.Trim();
                }
            }
        }
        #endregion

        #region Non-Interface Methods
        /// Note Call Release for ComObject
        private ActiveDs.NameTranslateClass GetNameTranslateClass()
        {
            // Returns an initialised NameTranslate object and retries when initialisation throws
            // the single COM error code tested below. The counter is checked before it is
            // incremented, so the twelfth failure is rethrown after eleven 10-second sleeps, about
            // 110 seconds in all. Any other COMException is rethrown at once, and other exception
            // types pass straight through. The caller owns the returned COM object and releases it
            // with Marshal.ReleaseComObject.
            int retryCount = 0;
            ActiveDs.NameTranslateClass retVal;
            while (true)
            {
                try
                {
                    // Creation is serialised across all instances on the AccountInformation type
                    // lock. When this is reached from GetDomainFromADPath, the ADConnection type
                    // lock is already held, so the order is ADConnection then AccountInformation.
                    lock (typeof(AccountInformation))
                    {
                        retVal = _GetNameTranslateClass();
                        break;
                    }
                }
                catch (System.Runtime.InteropServices.COMException comErEx)
                {
                    // If general network problem or domain controller not available retry.
                    if (comErEx.ErrorCode != -2147023143)
                        throw comErEx;
                    if (retryCount > 10)
                        throw comErEx;

                    retryCount++;
                    ATrace.WriteLine(ATraceLevel.Low, "GetNameTranslateClass error [There are no more endpoints available from the endpoint mapper], retry attempts [{0}]", retryCount);
                    // The exception has already left the lock block, so the lock is not held
                    // during this sleep and other threads can create translators meanwhile.
                    Thread.Sleep(10000);
                }
            }

            return retVal;
        }


        /// Note Call Release for ComObject
        private ActiveDs.NameTranslateClass _GetNameTranslateClass()
        {
            // Two settings choose among four initialisations: a GC host switches from domain-based
            // to server-based init, and an account switches from Init with the process identity to
            // InitEx with explicit credentials.
            ActiveDs.NameTranslateClass nameTranslateClass = new ActiveDs.NameTranslateClass();
            if (String.IsNullOrEmpty(_userName))
            {
                if (String.IsNullOrEmpty(_gc))
                {
                    nameTranslateClass.Init((int)ActiveDs.ADS_NAME_INITTYPE_ENUM.ADS_NAME_INITTYPE_DOMAIN,
                          _domain);
                }
                else
                {
                    nameTranslateClass.Init((int)ActiveDs.ADS_NAME_INITTYPE_ENUM.ADS_NAME_INITTYPE_SERVER,
                          _gc);
                }
            }
            else
            {
                // For an account such as CORP\svc the split gives domain CORP and user svc. An
                // account without a backslash gives empty strings for both, because the NT4
                // helpers return empty rather than the input.
                string domain = ADConnection.GetDomainFromNT4Format(_userName);
                string user = ADConnection.GetUserFromNT4Format(_userName);

                if (String.IsNullOrEmpty(_gc))
                {
                    nameTranslateClass.InitEx((int)ActiveDs.ADS_NAME_INITTYPE_ENUM.ADS_NAME_INITTYPE_DOMAIN,
                          _domain,
                          user,
                          domain,
                          _password);
                }
                else
                {
                    nameTranslateClass.InitEx((int)ActiveDs.ADS_NAME_INITTYPE_ENUM.ADS_NAME_INITTYPE_SERVER,
                          _gc,
                          user,
                          domain,
                          _password);
                }
            }

            return nameTranslateClass;
        }

        DirectoryEntry GetDirectoryEntry()
        {
            string adsPath = null;
            if (String.IsNullOrEmpty(_gc))
            {
                adsPath = string.Format("LDAP://{0}", GetDomainControllerFromDomain(_domain));
            }
            else
                adsPath = string.Format("GC://{0}", _gc);

            DirectoryEntry returnedEntry = GetDirectoryEntry(adsPath);
            return returnedEntry;
        }

        DirectoryEntry GetDirectoryEntry(string path)
        {
            string ldapOrGC;
            string server;
            string cn;
            string calculatedPath = EscapeLdapPathAndSplitAD(path, out ldapOrGC, out server, out cn);
            if (String.IsNullOrEmpty(ldapOrGC) || (String.IsNullOrEmpty(server)  && !String.IsNullOrEmpty(_gc)))
                calculatedPath = PathSpec() + cn;
            DirectoryEntry returnedEntry = null;
            // Every instance method that binds a path does so through here, so the configured
            // account's credentials apply to all of those bindings.
            if (String.IsNullOrEmpty(_userName))
                returnedEntry = new DirectoryEntry(calculatedPath);
            else
                returnedEntry = new DirectoryEntry(calculatedPath, _userName, _password);
            return returnedEntry;
        }

        private string PathSpec()
        {
            if (String.IsNullOrEmpty(_gc))
                return "LDAP://";
            return "GC://" + _gc + "/";
        }

        private string GetDomainControllerFromDomain(string domain)
        {
            string domainController;
            // The cache lookup, the DsGetDcName calls and the cache update all run under the
            // ADConnection type lock. Concurrent callers for an uncached domain therefore wait for
            // one lookup and then find its result in the cache.
            lock (typeof(ADConnection))
            {
                domainController = _domainControllerCache.Get(domain);
                if (!String.IsNullOrEmpty(domainController))
                    return domainController;

                // A controller that is also a global catalog is preferred, and any controller is
                // accepted only if that call fails. If both calls fail, an exception naming the
                // domain is thrown.
                int result = GetDCName(domain, true, out domainController);
                if (result != 0)
                    result = GetDCName(domain, false, out domainController);

                if (result != 0)
                    throw new Exception(String.Format("Domain Controller for domain {0} could not be found", domain));

                string strRet = domainController;
                strRet = strRet.TrimStart(new char[] { '\\' });

                // An empty name is returned but not cached, so the next call for that domain looks
                // it up again.
                if (!string.IsNullOrEmpty(strRet))
                    _domainControllerCache.Set(domain, strRet);

                return strRet;
            }
        }




        static int GetDCName(string domain, bool tryGC, out string DCName)
        {
            // Returns the Win32 status of DsGetDcName, 0 on success, and passes the controller
            // name out through DCName, which stays null on failure. An exception during the call
            // or the marshalling is traced and reported as -1, and callers treat that like any
            // other nonzero status.
            DCName = null;

            IntPtr pDci = IntPtr.Zero;

            DOMAIN_CONTROLLER_INFO dci;

            try
            {
                int flags = (int)ADConnection.DSGETDCNAME_FLAGS.DS_RETURN_DNS_NAME | (tryGC ? (int)ADConnection.DSGETDCNAME_FLAGS.DS_GC_SERVER_REQUIRED : 0);

                int iRetVal = DsGetDcName(null, domain, null, null, flags, out pDci);

                if (iRetVal == 0)
                {
                    // The structure, strings included, is copied into managed memory before
                    // NetApiBufferFree releases the native buffer, so dci stays valid afterwards.
                    dci = (DOMAIN_CONTROLLER_INFO)Marshal.PtrToStructure(pDci, typeof(DOMAIN_CONTROLLER_INFO));

                    NetApiBufferFree(pDci);
                    pDci = IntPtr.Zero;

                    DCName = dci.DomainControllerName;
                }

                return iRetVal;
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ATraceLevel.Low, "Exception in GetDCName - domain [{0}] : {1}", domain, ex.Message);
            }

            return -1;
        }

        private string GetDomainFromADPath(string adPath)
        {
            // Maps a directory path to its NT4 domain name. The DC= parts give a DNS name that
            // serves as a lower-cased cache key; on a miss, the path's DN is translated from 1779
            // form to NT4 form, and the text before the backslash is kept and cached. For
            // CN=bob,OU=Staff,DC=corp,DC=local the key is corp.local, and a translated CORP\bob
            // yields CORP. Any exception, including a path without DC= parts that leaves a null
            // key, is written to the console, and _domain is returned instead.
            try
            {
                lock (typeof(ADConnection))
                {
                    string domainName = GetDnsDomainNameFromADPath(adPath);
                    string domainFromCache = _domainNameCache.Get(domainName.ToLower());

                    if (domainFromCache != null)
                        return domainFromCache;

                    ActiveDs.NameTranslateClass nameTranslator = GetNameTranslateClass();
                    nameTranslator.Set(
                        (int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_1779, CNFromADPath(adPath));

                    string nt4Name = nameTranslator.Get(
                        (int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_NT4);

                    string domain = GetDomainFromNT4Format(nt4Name);
                    _domainNameCache.Set(domainName.ToLower(), domain);

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(nameTranslator);

                    return domain;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return _domain;
        }

        public static List<string> Domains()
        {
            // Gathers domain names from the children of the WinNT: provider and from the
            // DomainName column of the account information table. They are upper-cased and
            // de-duplicated as SortedList keys, so the result comes out in the list's sorted key
            // order. Any exception is written to the console, and because retVal is filled only
            // after both sources are read, a failure returns an empty list.
            SortedList<string, string> domains =
                new SortedList<string, string>();
            List<string> retVal = new List<string>();

            try
            {
                // Local domains
                DirectoryEntry rootDSE = new DirectoryEntry("WinNT:");
                foreach (DirectoryEntry domain in rootDSE.Children)
                {
                    domains.Add(domain.Name.ToUpper(), domain.Name.ToUpper());
                }

                // Add domains from AccountInformation table,
                // used for common dedicated agents
                AccountInformation accInfoTable = new AccountInformation();
                AccountInformationDS.tblAccountInformationDataTable dt = accInfoTable.GetDS().tblAccountInformation;
                foreach (AccountInformationDS.tblAccountInformationRow dr
                    in dt)
                {
                    if (!string.IsNullOrEmpty(dr.DomainName)
                        && !domains.ContainsKey(dr.DomainName.ToUpper()))
                    {
                        domains.Add(dr.DomainName.ToUpper(), dr.DomainName.ToUpper());
                    }
                }

                foreach (string domain in domains.Keys)
                    retVal.Add(domain);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return retVal;
        }
        #endregion

        #region Interface Methods

        public AccountInfoList GroupsInDomain(string domain, ManualResetEvent stopEvent)
        {
            // A maxResults of -1 selects an unbounded paged search, and the truncation flag is
            // discarded.
            bool objectsTruncated;
            return ObjectsInDomain(domain, "(objectClass=group)", stopEvent, -1, out objectsTruncated);
        }

        /// <summary>
        /// Any maxUsers other than -1 switches ObjectsInDomain to its capped mode of 1000 results;
        /// the number passed is not itself used as the cap.
        /// </summary>
        public AccountInfoList GroupsInDomain(string domain, ManualResetEvent stopEvent, int maxUsers, out bool objectsTruncated)
        {
            return ObjectsInDomain(domain, "(objectClass=group)", stopEvent, maxUsers, out objectsTruncated);
        }

        public AccountInfoList SearchNGroupsInDomain(string domain, int maxUsers, string searchCriteria, ManualResetEvent stopEvent, out bool searchResultsTruncated)
        {
            // Substring search on cn or displayName among groups, capped at 1000 results, with
            // searchResultsTruncated set when the cap is reached.
            return SearchNObjectsInDomain(domain, maxUsers, searchCriteria, "group", stopEvent, out searchResultsTruncated);
        }

        /// <summary>
        /// Passing the sync row turns on chunked delivery through UsersFetchedEvent in
        /// ProcessResults. The first-sync flag on each batch is true when the row has no sync date.
        /// </summary>
        public AccountInfoList MailEnabledGroupsInDomain(DirectorySynchronisationDS.tblDirectorySynchronisationRow DirectorySyncRow, string domain, ManualResetEvent stopEvent)
        {
            bool objectsTruncated;
            return ObjectsInDomain(DirectorySyncRow, domain, "(&(objectcategory=group)(mail=*))", stopEvent, -1, out objectsTruncated);
        }

        public AccountInfoList MailEnabledGroupsInDomain(string domain, ManualResetEvent stopEvent)
        {
            bool objectsTruncated;
            // A null row means no events are raised; all matches come back in the returned list.
            return ObjectsInDomain((DirectorySynchronisationDS.tblDirectorySynchronisationRow)null, domain, "(&(objectcategory=group)(mail=*))", stopEvent, -1, out objectsTruncated);
        }


        public AccountInfoList UsersInDomain(string domain, ManualResetEvent stopEvent)
        {
            bool usersTruncated;
            // Restricts the match to objects that are both in the person category and of class
            // user, with no cap and no truncation report.
            return ObjectsInDomain(domain, "(&(objectCategory=person)(objectClass=user))", stopEvent, -1, out usersTruncated);
        }

        public AccountInfoList UsersInDomain(string domain, ManualResetEvent stopEvent, int maxUsers, out bool usersTruncated)
        {
            return ObjectsInDomain(domain, "(&(objectCategory=person)(objectClass=user))", stopEvent, maxUsers, out usersTruncated);
        }

        public AccountInfoList SearchNUsersInDomain(string domain, int maxUsers, string searchCriteria, ManualResetEvent stopEvent, out bool searchResultsTruncated)
        {
            return SearchNObjectsInDomain(domain, maxUsers, searchCriteria, "user", stopEvent, out searchResultsTruncated);
        }


        public AccountInfoList MailEnabledUsersInDomain(DirectorySynchronisationDS.tblDirectorySynchronisationRow DirectorySyncRow, string domain, ManualResetEvent stopEvent)
        {
            bool usersTruncated;
            // Unlike UsersInDomain, this filter tests only objectClass and the presence of mail;
            // ProcessResults then keeps objects whose objectClass includes person.
            return ObjectsInDomain(DirectorySyncRow, domain, "(&(objectClass=user)(mail=*))", stopEvent, -1, out usersTruncated);
        }


        public AccountInfoList MailEnabledUsersInDomain(string domain, ManualResetEvent stopEvent)
        {
            bool usersTruncated;
            return ObjectsInDomain((DirectorySynchronisationDS.tblDirectorySynchronisationRow)null, domain, "(&(objectClass=user)(mail=*))", stopEvent, -1, out usersTruncated);
        }

        public AccountInfoList GroupMembers(string group, bool recurse, ManualResetEvent stopEvent)
        {
            // A target group id of -1 means members are collected without chunking or events.
            return GroupMembers(group, -1, recurse, stopEvent);
        }

        public AccountInfoList GroupMembers(string group, int TargetGroupId, bool recurse, ManualResetEvent stopEvent)
        {
            AccountInfoList userList = new AccountInfoList();

            // For a group whose name part is domain users, in any letter case, members are found
            // by a primaryGroupID search over the whole domain instead of by walking the group. In
            // that branch no chunking or TargetGroupId applies, and the results come back
            // directly.
            if (ADConnection.GetUserFromNT4Format(group).ToLower() == "domain users")
                return SearchForDomainUsers(stopEvent);

            // Otherwise the NT4 group name, such as CORP\Sales, is translated to a DN, and its
            // membership is walked for users only. Each user must resolve to the group's NT4
            // domain, and nested groups are followed only when recurse is set.
            ActiveDs.NameTranslateClass nameTranslator = GetNameTranslateClass();
            nameTranslator.Set((int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_NT4, group);
            string query = PathSpec() + nameTranslator.Get(
                (int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_1779);

            // Any id other than -1 turns on chunking, so batches reach UsersFetchedEvent tagged
            // with this id, and the last partial batch is raised when the top-level walk ends.
            if (TargetGroupId == -1)
            {

                EnumerateObjectsInContainer(query, false, TargetGroupId, new List<string>(), recurse, ref userList, true, false, false,
                    GetDomainFromNT4Format(group), null, stopEvent, false);
            }
            else
            {
                EnumerateObjectsInContainer(query, true, TargetGroupId, new List<string>(), recurse, ref userList, true, false, false,
                    GetDomainFromNT4Format(group), null, stopEvent, false);
            }

            System.Runtime.InteropServices.Marshal.ReleaseComObject(nameTranslator);

            return userList;
        }

        public StringCollection GroupEmailAddresses(DirectoryEntry e, out StringCollection groupDisplayNames)
        {
            // The display-name collection ends up with zero or one item. A null entry gives an
            // empty display-name collection and a null address list.
            groupDisplayNames = new StringCollection();
            
            // This Search result should have property 'DisplayName`
            if (e != null && e.Properties["displayName"].Count > 0)
                groupDisplayNames.Add(e.Properties["displayName"][0].ToString());

            if (e != null)
                return EmailAddressesFromPropertyCollection(e.Properties);

            return null;
        }
        
        public static StringCollection EmailAddressesFromPropertyCollection(System.DirectoryServices.PropertyCollection userProps)
        {
            // Returns the SMTP addresses among proxyAddresses, or null when that attribute has no
            // values. Each value is lower-cased before the prefix test, so SMTP: and smtp:
            // prefixes are both kept, and the first five characters are cut off, so SMTP:Name
            // becomes name. The whole address is lower-cased too. Errors are rethrown as a plain
            // Exception that carries only the original message.
            try
            {
                if (userProps["proxyAddresses"].Count > 0)
                {
                    StringCollection emailAddresses = new StringCollection();
                    for (int i = 0; i < userProps["proxyAddresses"].Count; i++)
                    {
                        string value = userProps["proxyAddresses"][i].ToString().ToLower();
                        if (value.StartsWith("smtp"))
                            emailAddresses.Add(value.Substring(5));
                    }
                    return emailAddresses;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format(
                    "Error retrieving Email addresses [{0}]\r\n",ex.Message));
            }

            return null;
        }

        public DirectoryEntry GetEntry(string principalLogin, string guid, out string modifiedLogin)
        {
            // Resolves an account by NT4 login or, when guid is non-empty, by GUID, which is
            // wrapped in braces here and so must be passed without them. The DN is then bound
            // through the connection's provider. modifiedLogin receives the NT4 name exactly as
            // NameTranslate returns it, which gives the login when the lookup was by GUID.
            DirectoryEntry root = GetDirectoryEntry();
            ActiveDs.NameTranslateClass nameTranslator = GetNameTranslateClass();

            if (String.IsNullOrEmpty(guid))
                nameTranslator.Set(
                    (int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_NT4,
                    principalLogin);
            else
                nameTranslator.Set(
                    (int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_GUID,
                    "{" + guid + "}");

            string query = PathSpec() + nameTranslator.Get(
                (int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_1779);

            // Now we have the modified login (Domain\username) set
            // the modifiedLogin
            modifiedLogin = nameTranslator.Get(
                (int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_NT4);

            System.Runtime.InteropServices.Marshal.ReleaseComObject(nameTranslator);

            return GetDirectoryEntry(query);
        }

        /// <summary>
        /// Returns the SID of the given account together with its schema class name
        /// </summary>
        /// <param name="DomainAndUser"></param>
        /// <param name="schemaClassName"></param>
        /// <returns></returns>
        public string LookupUserSID(string DomainAndUser, out string schemaClassName)
        {
            // Translates the NT4 name to a DN, binds it, and returns objectSid in string form
            // together with the bound object's schema class, such as user or group. The translator
            // is released before binding because only the DN string is needed from it.
            ActiveDs.NameTranslateClass nameTranslator = GetNameTranslateClass();

            nameTranslator.Set((int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_NT4, DomainAndUser);
            string query = PathSpec() + nameTranslator.Get(
           (int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_1779);

            System.Runtime.InteropServices.Marshal.ReleaseComObject(nameTranslator);
                DirectoryEntry user = GetDirectoryEntry(query);
                // Indexing [0] throws if the bound object has no objectSid value.
                string sid = ADConnection.SIDFromBytes((byte[])user.Properties["objectSid"][0]);
                schemaClassName = user.SchemaClassName;

            return sid;
        }

        #region Search ADPath
        public AccountInfoList SearchForUsers(string root, string query, bool recurse, ManualResetEvent stopEvent)
        {
            return SearchForUsers(root, -1, query, recurse, stopEvent);
        }
        
        public AccountInfoList SearchForUsers(string root, int targetGroupId, string query, bool recurse, ManualResetEvent stopEvent)
        {
            string server = ADConnection.ServerNameFromADPath(root);
            if (String.IsNullOrEmpty(server) && !String.IsNullOrEmpty(_gc))
                root = PathSpec() + CNFromADPath(root);

            DirectoryEntry objectRoot = GetDirectoryEntry(root);
            DirectorySearcher search = new DirectorySearcher(
                objectRoot, query);

            return SearchForUsers(search, targetGroupId, recurse, stopEvent);
        }
        #endregion
        #region Enumerate Objects

        public void EnumerateObjectsInContainer(string adsPath, bool bDoChunking, int TargetGroupId,
            List<string> objectsProcesses, bool recurseNestedContainers, ref AccountInfoList users,
            bool getUsers, bool getGroups, bool mustBeMailEnabled, string domainToMatch, bool? bDirectoryFirstSync,
            ManualResetEvent stopEvent, bool bRecursiveCall)
        {
            // Recursively collects accounts below adsPath into users. A user object is added
            // itself; a group is optionally added and its members are walked; any other class,
            // such as a domain, OU or container, has its child groups, containers and OUs walked
            // when recursing and its direct user and group children added. objectsProcesses
            // records the lower-cased paths already visited. With bDoChunking, batches go to
            // UsersFetchedEvent. Every exception is traced and swallowed, so callers get whatever
            // was collected before the failure.
            ATrace.WriteLine(ATraceLevel.High, "In EnumerateObjectsInContainer()");

            try
            {
                // The visited check must come before binding, because nested groups can contain
                // each other and the recursion would otherwise never end. Lower-casing makes paths
                // that differ only in letter case count as one.
                if (objectsProcesses.Contains(adsPath.ToLower()))
                    return;
                objectsProcesses.Add(adsPath.ToLower());

                DirectoryEntry entry = GetDirectoryEntry(adsPath);

                // The chunk size is read on every call and compared with the total count of users,
                // a list that is shared by reference through the whole recursion.
                int chunkSize = AppConfig.ADSync_ChunkSize;
                ATrace.WriteLine(ATraceLevel.Medium, "Chunk Size is {0}", chunkSize);

                ATrace.WriteLine(ATraceLevel.Medium, "Enumerating object {0}", entry.Path);
                ATrace.WriteLine(ATraceLevel.High, "SchemaClass of object = {0}", entry.SchemaClassName);

                if (TargetGroupId == -1)
                {
                    ATrace.WriteLine(ATraceLevel.High, "This method is being called during directory sync");
                }
                else
                {
                    ATrace.WriteLine(ATraceLevel.High, "This method is being called by group sync");
                }

                if (bRecursiveCall)
                {
                    ATrace.WriteLine(ATraceLevel.High, "This is a recursive call");
                }

                bool enumerateChildren = false;
                // Dispatch uses the exact schema class name, so only the two listed spellings of
                // user and group match. Every other class, including OUs, containers and domain
                // objects, falls through to default and is treated as a container.
                switch (entry.SchemaClassName)
                {
                    case "user":
                    case "User":
                        if (getUsers)
                        {
                            // With mustBeMailEnabled, an object with no mail value is skipped.
                            // domainToMatch is compared case-sensitively with the NT4 domain
                            // resolved from the entry's path, so CORP and corp don't match.
                            if (!mustBeMailEnabled || entry.Properties["mail"].Count > 0)
                            {

                                bool userFound = true;
                                if (!String.IsNullOrEmpty(domainToMatch))
                                    userFound = String.Compare(domainToMatch, GetDomainFromADPath(entry.Path)) == 0;

                                if (userFound)
                                {
                                    // RefreshCache loads just the attributes read next. The login
                                    // is prefixed with the connection's _domain, not with the
                                    // domain resolved from the path.
                                    entry.RefreshCache(new string[] { "samAccountName", "objectSid" });
                                    string login = _domain + @"\" +
                                        entry.Properties["samAccountName"][0].ToString();
                                    Guid guid = entry.Guid;

                                    users.Add(new ADAccountInfo(login, guid,
                                        SIDFromBytes((byte[])entry.Properties["objectSid"][0])));

                                    // The list is not cleared after the event is raised. While it
                                    // holds chunkSize or more items, each further addition raises
                                    // the event again with the same list unless a handler empties
                                    // it. With chunkSize 100, the 100th addition raises with 100
                                    // items, and the 101st raises again with 101 items if nothing
                                    // was removed.
                                    if (bDoChunking)
                                    {
                                        if (users.Count >= chunkSize)
                                        {
                                            RaiseUsersFetchedEvent(users, TargetGroupId, bDirectoryFirstSync);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "group":
                    case "Group":
                        // Only add the group itself if we are to add groups
                        try
                        {
                            // The group itself is added only when groups are wanted, but its
                            // members below are walked in either case.
                            if (getGroups)
                            {
                                if (!mustBeMailEnabled || entry.Properties["mail"].Count > 0)
                                {
                                    bool groupFound = true;
                                    if (!String.IsNullOrEmpty(domainToMatch))
                                        groupFound = String.Compare(domainToMatch, GetDomainFromADPath(entry.Path)) == 0;

                                    if (groupFound)
                                    {
                                        entry.RefreshCache(new string[] { "samAccountName", "objectSid", "displayName" });
                                        string login = _domain + @"\" +
                                            entry.Properties["samAccountName"][0].ToString();
                                        Guid guid = entry.Guid;
                                    
                                        // Get the display name , if null use login
                                        // Also doing chunked processing so had to come out of else condition
                                                
                                        string displayName = entry.Properties["displayName"].Count > 0 ? entry.Properties["displayName"][0].ToString() : null;

                                        // displayName is optional; when it is absent, null is
                                        // passed rather than the login.
                                        users.Add(new ADGroupAccountInfo(login, guid, SIDFromBytes((byte[])entry.Properties["objectSid"][0]), displayName));

                                        if (bDoChunking)
                                        {
                                            if (users.Count >= chunkSize)
                                            {
                                                RaiseUsersFetchedEvent(users, TargetGroupId, bDirectoryFirstSync);
                                            }
                                        }

                                    }
                                }
                            }

                            // Members is invoked through ADSI on the group, which yields IADs
                            // objects rather than DirectoryEntry instances, so they are read with
                            // Get and GetInfoEx.
                            ActiveDs.IADsMembers groupMembers = entry.Invoke("Members", new object[0]) as ActiveDs.IADsMembers;
                            ATrace.WriteLine(ATraceLevel.High, "Fetched members of the group {0}", entry.Name);

                            if (groupMembers != null)
                                ATrace.WriteLine(ATraceLevel.Medium, "Members count = {0}", groupMembers.Count);
                            foreach (ActiveDs.IADs groupMember in groupMembers)
                            {
                                // Member classes are compared lower-cased. Any member whose class
                                // is not user, such as a nested group, goes through the recursive
                                // call only when recurseNestedContainers is set, and that call
                                // applies the visited check and the group or container handling.
                                if (groupMember.Class.ToLower() == "user")
                                {
                                    if (getUsers && (!mustBeMailEnabled || entry.Properties["mail"].Count > 0))
                                    {
                                        bool userFound = true;
                                        if (!String.IsNullOrEmpty(domainToMatch))
                                            userFound = String.Compare(domainToMatch, GetDomainFromADPath(entry.Path)) == 0;

                                        if (userFound)
                                        {
                                            ActiveDs.IADsUser adsUser = (object)groupMember as ActiveDs.IADsUser;
                                            // The member's login uses the domain resolved from its
                                            // own ADsPath, so a member from another domain keeps
                                            // its own domain prefix, unlike users bound directly,
                                            // which get _domain.
                                            string domain = GetDomainFromADPath(adsUser.ADsPath);

                                            // get all required props in one call
                                            adsUser.GetInfoEx(requiredUserProps, 0);

                                            // GetInfoEx has already loaded samAccountName and
                                            // objectSid into the property cache, so these Get
                                            // calls read from it.
                                            string login = domain + @"\" + adsUser.Get("samAccountName");

                                            // IADs.GUID gives the member's GUID as a hex octet
                                            // string, which GUIDFromOctetStr reorders into a Guid.
                                            users.Add(new ADAccountInfo(login, GUIDFromOctetStr(adsUser.GUID), SIDFromBytes((byte[])groupMember.Get("objectSid"))));
                                            System.Runtime.InteropServices.Marshal.ReleaseComObject(adsUser);

                                            if (bDoChunking)
                                            {
                                                if (users.Count >= chunkSize)
                                                {
                                                    RaiseUsersFetchedEvent(users, TargetGroupId, bDirectoryFirstSync);
                                                }
                                            }
                                        }
                                    }
                                }

                                else if (recurseNestedContainers)
                                    EnumerateObjectsInContainer(groupMember.ADsPath, bDoChunking, TargetGroupId, objectsProcesses,
                                        recurseNestedContainers, ref users, getUsers, getGroups, mustBeMailEnabled, domainToMatch,
                                        bDirectoryFirstSync,
                                        stopEvent, true);

                                // The stop event is polled without waiting after each member. Once
                                // it is signalled, this group's walk ends, and each enclosing loop
                                // checks it again after the recursive call returns, so the whole
                                // walk unwinds.
                                if (stopEvent != null && stopEvent.WaitOne(0, false))
                                    break;
                            }
                            // This break leaves the switch with enumerateChildren still false, so
                            // a group's own child objects are never walked as if it were a
                            // container.
                            break;

                        }
                        catch (Exception ex)
                        {
                            // A failure inside one group, for example while reading a member, is
                            // traced and ends only that group; items already added stay in users.
                            ATrace.WriteLine(ATraceLevel.Low, ex);
                            break;
                        }
                    default:
                        // Any class not matched above is treated as a container whose children are
                        // walked.
                        enumerateChildren = true;
                        break;
                }

                if (enumerateChildren)
                {
                    // A separate binding is made for the child walk, so the SchemaFilter changes
                    // below are made on it and not on entry.
                    DirectoryEntry entryClone = GetDirectoryEntry(entry.Path);

                    // First pass, only when recursing: child groups (when groups are wanted),
                    // containers and OUs are each handed to a recursive call, which applies the
                    // visited check and handles groups through their membership.
                    if (recurseNestedContainers)
                    {
                        if (getGroups)
                            entryClone.Children.SchemaFilter.Add("group");
                        entryClone.Children.SchemaFilter.Add("container");
                        entryClone.Children.SchemaFilter.Add("organizationalUnit");
                        foreach (DirectoryEntry childEntry in entryClone.Children)
                        {
                            EnumerateObjectsInContainer(childEntry.Path, bDoChunking, TargetGroupId, objectsProcesses, recurseNestedContainers,
                                ref users, getUsers, getGroups, mustBeMailEnabled, domainToMatch, bDirectoryFirstSync, stopEvent,
                                true);
                            if (stopEvent != null && stopEvent.WaitOne(0, false))
                                break;
                        }
                    }
                    // Second pass: the filter is rebuilt to the wanted leaf classes, and each
                    // matching child is added directly. If both getUsers and getGroups are false,
                    // the filter stays empty, which ADSI treats as no filter, so every child is
                    // visited but none is added.
                    entryClone.Children.SchemaFilter.Clear();
                    if (getGroups)
                        entryClone.Children.SchemaFilter.Add("group");
                    if (getUsers)
                    {
                        entryClone.Children.SchemaFilter.Add("user");
                        entryClone.Children.SchemaFilter.Add("person");
                    }

                    foreach (DirectoryEntry childEntry in entryClone.Children)
                    {
                        // Class names are lower-cased here, so both spellings of user match.
                        if (childEntry.SchemaClassName.ToLower() == "user")
                        {
                            if (getUsers)
                            {
                                if (!mustBeMailEnabled || childEntry.Properties["mail"].Count > 0)
                                {
                                    childEntry.RefreshCache(new string[] { "samAccountName" });
                                    // Users found as direct children get the domain resolved from
                                    // their own path, whereas users bound directly and groups get
                                    // _domain.
                                    string childDomain = GetDomainFromADPath(childEntry.Path);
                                    string login = childDomain + @"\" +
                                        childEntry.Properties["samAccountName"][0].ToString();
                                    Guid guid = childEntry.Guid;

                                    users.Add(new ADAccountInfo(login, guid, SIDFromBytes((byte[])childEntry.Properties["objectSid"][0])));

                                    if (bDoChunking)
                                    {
                                        if (users.Count >= chunkSize)
                                        {
                                            RaiseUsersFetchedEvent(users, TargetGroupId, bDirectoryFirstSync);
                                        }
                                    }
                                }
                            }
                        }
                        if (childEntry.SchemaClassName.ToLower() == "group")
                        {
                            if (getGroups)
                            {
                                if (!mustBeMailEnabled || childEntry.Properties["mail"].Count > 0)
                                {
                                    childEntry.RefreshCache(new string[] { "samAccountName", "objectSid", "displayName" });
                                    // Group logins in this pass are prefixed with the connection's
                                    // _domain.
                                    string login = _domain + @"\" +
                                        childEntry.Properties["samAccountName"][0].ToString();
                                    Guid guid = childEntry.Guid;

                                    // Get the display name , if null use login
                                    // Also doing chunked processing so had to come out of else condition
                                    string displayName = childEntry.Properties["displayName"].Count > 0 ? childEntry.Properties["displayName"][0].ToString() : null;
                                    
                                    users.Add(new ADGroupAccountInfo(login, guid, SIDFromBytes((byte[])childEntry.Properties["objectSid"][0]), displayName));

                                    if (bDoChunking)
                                    {
                                        if (users.Count >= chunkSize)
                                        {
                                            RaiseUsersFetchedEvent(users, TargetGroupId, bDirectoryFirstSync);
                                        }
                                    }
                                }
                            }
                        }

                        // The stop event is polled after each child, as in the member loop.
                        if (stopEvent != null && stopEvent.WaitOne(0, false))
                            break;
                    }
                }

                // Only the outermost call flushes the remainder, so recursive calls leave their
                // additions in the shared list for the top level to raise once. A walk without
                // chunking returns everything in users without raising any event.
                if (bDoChunking)
                {
                    if (!bRecursiveCall)
                    {
                        if (users.Count > 0)
                        {
                            ATrace.WriteLine(ATraceLevel.Medium, "Last {0} number of users in this batch", users.Count);
                            RaiseUsersFetchedEvent(users, TargetGroupId, bDirectoryFirstSync);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error anywhere at this level, including binding adsPath or reading a required
                // attribute, is traced and ends the level. In a recursive call the parent moves on
                // to its next child or member; at the top level the final flush is skipped.
                ATrace.WriteLine(ATraceLevel.Low, ex);
            }

            ATrace.WriteLine(ATraceLevel.High, "Exiting EnumerateObjectsInContainer()");
        }

        /// <summary>
        /// Handlers receive a UsersFetchedEventArgs as the object argument, carrying the current
        /// list, the target group id (-1 for directory sync) and the first-sync flag.
        /// </summary>
        public delegate void UsersFetchedEventHandler(
            object sender,
            object args);

        /// <summary>
        /// The event is static, so a handler attached once receives batches from every ADConnection
        /// instance; the sender argument identifies which one raised it.
        /// </summary>
        public static event UsersFetchedEventHandler UsersFetchedEvent;

        private void RaiseUsersFetchedEvent(AccountInfoList users, int targetGroupId, bool? bDirectoryFirstSync)
        {
            // The live list is passed, not a copy, so a handler sees, and may change, the same
            // collection the enumeration keeps adding to. The event is invoked without a null
            // check, so a handler must be attached before any chunked enumeration or sync-row
            // search runs.
            UsersFetchedEventArgs usersFetchedEventArgs = new UsersFetchedEventArgs();
            usersFetchedEventArgs.users = users;
            usersFetchedEventArgs.TargetGroupID = targetGroupId;
            usersFetchedEventArgs.bDirectoryFirstSync = bDirectoryFirstSync;

            ATrace.WriteLine(ATraceLevel.Medium, "Raising event for the next {0} users", users.Count);

            // Raise various events so the appropriate DB row and updated                
            UsersFetchedEvent(this, usersFetchedEventArgs);
        }

        public void EnumerateObjectsInContainer(string adsPath,
            List<string> objectsProcesses, bool recurseNestedContainers,

            ref AccountInfoList users, bool getUsers, bool getGroups,
            bool mustBeMailEnabled, string domainToMatch,
            ManualResetEvent stopEvent)

        {
            // Entry point without chunking: target id -1, no first-sync flag, and marked as a
            // top-level call.
            EnumerateObjectsInContainer(adsPath, false, -1, objectsProcesses, recurseNestedContainers, ref users, getUsers, getGroups,
                mustBeMailEnabled, domainToMatch, null, stopEvent, false);
            return;

        }


        public static string GetDnsDomainNameFromADPath(string sADPath)
        {
            // Builds a DNS name from the DC= parts. The text from the first DC=, found
            // case-insensitively, onwards is split on DC= and dc=, commas are removed, and the
            // parts are joined with dots. CN=bob,OU=Staff,DC=corp,DC=local splits into corp, and
            // local, which become corp.local. A path without DC= returns null. A later part
            // written in mixed case, such as Dc=, is not split and stays attached to the previous
            // part.
            int startPos = sADPath.IndexOf("DC=", StringComparison.CurrentCultureIgnoreCase);

            if (startPos == -1)
                return null;

            sADPath = sADPath.Substring(startPos + 3);

            // Domain parts are normally separeted with "DC="
            string[] domainParts = sADPath.Split(new string[] { "DC=", "dc=" }, StringSplitOptions.None);

            string domain = "";

            foreach (string s in domainParts)
                domain += s.Replace(",", "").Trim() + ".";

            return domain.TrimEnd(new char[] { '.' });
        }

        public static string GetDomainFromNT4Format(string userOrGroup)
        {
            string domain = "";
            // Returns the text before the first backslash, so CORP\bob gives CORP; without a
            // backslash the result is empty, not the input.
            int slashPos = userOrGroup.IndexOf("\\");

            if (slashPos != -1)
                domain = userOrGroup.Substring(0, slashPos);

            return domain;
        }

        public static string GetUserFromNT4Format(string userOrGroup)
        {
            string userName = "";
            // Returns the text after the first backslash, so CORP\bob gives bob and CORP\a\b gives
            // a\b; without a backslash the result is empty.
            int slashPos = userOrGroup.IndexOf("\\");

            if (slashPos != -1)
                userName = userOrGroup.Substring(slashPos + 1);

            return userName;
        }

        public static string GetDnsDomainNameFromServer(string serverName)
        {
            // Drops the first dot-separated label, so dc1.corp.local gives corp.local. Null or
            // empty input, or a name without a dot, returns null.
            if (String.IsNullOrEmpty(serverName))
                return null;
            string[] serverParts = serverName.Split(new char[] { '.' });

            if (serverParts.Length < 2)
                return null;

            string domain = "";

            for (int i = 1; i < serverParts.Length; i++)
                domain += serverParts[i] + ".";

            return domain.TrimEnd(new char[] { '.' });
        }

        public static string ServerNameFromADPath(string adPath)
        {
            string ldapOrGC;
            string server;
            string cn;
            SplitADPath(adPath, out ldapOrGC, out server, out cn);
            return server;
        }

        public static DateTime? GetStartDateFromEntry(DirectoryEntry entry)
        {
            try
            {
                // whenCreated is parsed through its string form with the current culture. A
                // missing value or text that can't be parsed is traced and gives null.
                DateTime dt = DateTime.Parse(entry.Properties["whenCreated"][0].ToString());
                return dt;
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ATraceLevel.Low, "Failed to get start date for entry {0} : {1}", entry.Path, ex.Message);
            }

            return null;
        }

        public static string EscapeLdapPath(string path)
        {
            string ldapOrGC;
            string server;
            string cn;

            SplitADPath(path, out ldapOrGC, out server, out cn);

            // DirectoryEntryDo apppend a "/" to the Ldap path
            if (!String.IsNullOrEmpty(server) && !server.EndsWith("/"))
                server += "/";

            // We want a single path seperator (/)
            cn = cn.Replace(@"\/", "/");
            // Now escape each
            cn = cn.Replace("/", @"\/");

            return (ldapOrGC + server + cn);
        }

        public static string EscapeDNforSpecialCharacters(string dn)
        {
            // Each listed character goes through an unescape-then-escape round, so an already
            // escaped \/ is not escaped twice. Only / is listed, and null or empty input is
            // returned as is.
            string[] specialChars = { "/" };
            string tmpSpecialChars;

            if (!String.IsNullOrEmpty(dn))
            {
                foreach (string strSpecialChars in specialChars)
                {
                    tmpSpecialChars = @"\" + strSpecialChars;
                    dn = dn.Replace(tmpSpecialChars, strSpecialChars);
                    dn = dn.Replace(strSpecialChars, tmpSpecialChars);
                }
            }
            return dn;
        }

        public static string EscapeLdapPathAndSplitAD(string path, out string ldapOrGC, out string server, out string cn)
        {
            SplitADPath(path, out ldapOrGC, out server, out cn);
            
            cn = EscapeDNforSpecialCharacters(cn);
            
            // DirectoryEntryDo apppend a "/" to the Ldap path
            if (!String.IsNullOrEmpty(server) && !server.EndsWith("/") && !String.IsNullOrEmpty(cn))
                server += "/";

            return (ldapOrGC + server + cn);
        }

        public static string SIDFromDirectoryEntry(DirectoryEntry e)
        {
            // A null entry or a null property container gives null; otherwise the first objectSid
            // value is converted to its string form.
            if (e == null)
                return null;
            if (e.Properties == null)
                return null;
            if (e.Properties["objectSid"] == null)
                return null;
            return SIDFromBytes((byte[])e.Properties["objectSid"][0] );
        }

        #endregion

        #region Non Interface

        AccountInfoList ObjectsInDomain(DirectorySynchronisationDS.tblDirectorySynchronisationRow DirectorySyncRow, string domain, string filter,
            ManualResetEvent stopEvent, int maxResults, out bool objectsTruncated)
        {
            // Runs one subtree search from the connection's root with the given filter and turns
            // the matches into account objects through ProcessResults, which also applies the
            // domain check and, when a sync row is given, raises chunked events. maxResults -1
            // selects paging in pages of 500 with no overall limit; any other value caps the
            // search at 1000 results and reports truncation. The results, the searcher and the
            // root are disposed in the finally block.
            AccountInfoList objectsFetched = new AccountInfoList();

            DirectoryEntry root = GetDirectoryEntry();
            DirectorySearcher search = new DirectorySearcher(root);

            SearchResultCollection results = null;
            try
            {
                search.SearchScope = SearchScope.Subtree;

                search.CacheResults = false;                

                search.Filter = filter;
                search.PropertiesToLoad.Add("samAccountName");
                search.PropertiesToLoad.Add("distinguishedName");
                search.PropertiesToLoad.Add("objectSid");
                search.PropertiesToLoad.Add("objectGUID");

                //add display name here for Groups
                search.PropertiesToLoad.Add("displayName");
                //add object class to idenitfy group / user
                search.PropertiesToLoad.Add("objectClass");

                if (maxResults == -1)
                    search.PageSize = 500;
                else
                {
                    // Maximum size is 1000 according to AD
                    search.SizeLimit = 1000;
                }

                objectsTruncated = false;
                results = search.FindAll();
                search.CacheResults = false;                
                // Exactly 1000 results may mean the cap cut the list short. A follow-up search for
                // objects whose cn sorts at or after the last result's samAccountName, escaped for
                // the filter, then decides objectsTruncated, and any hit sets it. A filter
                // containing neither objectclass=user nor objectclass=group keeps its original
                // text for the follow-up.
                if (maxResults != -1 && results.Count == 1000)
                {
                    string lastSamAccountName = EscapeLdapFilterValue(results[results.Count - 1].Properties["samAccountName"][0].ToString());

                    // AD returned exactly 1000 accounts, may be a problem ...
                    // now search for a sample account after these accounts

                    // SearchForUser, need filter by user or group

                    if (filter.ToLower().Contains("objectclass=user"))
                    {
                        search.Filter = " ( &(objectCategory=person)(objectClass=user)(cn>=" + lastSamAccountName + "))";
                    }
                    else if (filter.ToLower().Contains("objectclass=group"))
                    {
                        search.Filter = "(&(objectClass=group)(cn>=" + lastSamAccountName + "))";
                    }

                    SearchResultCollection moreResults = search.FindAll();

                    if (moreResults.Count > 0)
                        objectsTruncated = true;
                    moreResults.Dispose();
                }

                // ProcessResults is given the original results; the follow-up search only sets the
                // truncation flag.
                objectsFetched = ProcessResults(DirectorySyncRow, domain, results, stopEvent);

            }
            finally
            {
                if (results != null)
                    results.Dispose();
                search.Dispose();
                root.Dispose();
            }
            return objectsFetched;
        }

        AccountInfoList ObjectsInDomain(string domain, string filter,
            ManualResetEvent stopEvent, int maxResults, out bool objectsTruncated)
        {
            return ObjectsInDomain(null, domain, filter, stopEvent, maxResults, out objectsTruncated);
        }

        AccountInfoList SearchNObjectsInDomain(string domain, int maxUsers, string searchCriteria, string objectClass,
            ManualResetEvent stopEvent, out bool searchResultsTruncated)
        {
            // Finds users or groups whose cn or displayName contains the criteria, capped at 1000
            // results. After escaping, a(b gives (|(cn=*a\28b*)(displayName=*a\28b*)) inside the
            // class filter. An objectClass other than user or group leaves the searcher's default
            // filter, which matches every object. Failures are traced with the search details and
            // rethrown.
            AccountInfoList objectsFetched = new AccountInfoList();
            searchResultsTruncated = false;

            try
            {
                DirectoryEntry root = GetDirectoryEntry();
                DirectorySearcher search = new DirectorySearcher(root);

                search.SearchScope = SearchScope.Subtree;
                search.PropertiesToLoad.Add("samAccountName");
                search.PropertiesToLoad.Add("distinguishedName");
                search.PropertiesToLoad.Add("objectSid");
                search.PropertiesToLoad.Add("objectGUID");
                search.PropertiesToLoad.Add("displayName");
                search.PropertiesToLoad.Add("objectClass");

                // Maximum size is 1000 according to AD
                search.SizeLimit = 1000;

                SearchResultCollection results;
                string escapedCriteria = EscapeLdapFilterValue(searchCriteria);

                switch (objectClass.ToLower())
                {
                    case "user":
                        search.Filter = "(&(objectCategory=person)(objectClass=user)" +
                            "(|(cn=*" + escapedCriteria + "*)" +
                            "(displayName=*" + escapedCriteria + "*)))";
                        break;

                    case "group":
                        search.Filter = "(&(objectClass=group)" +
                            "(|(cn=*" + escapedCriteria + "*)" +
                            "(displayName=*" + escapedCriteria + "*)))";
                        break;
                }

                results = search.FindAll();

                // Reaching 1000 is reported as truncation without a follow-up search, unlike
                // ObjectsInDomain.
                if (results.Count >= 1000)
                    searchResultsTruncated = true;

                try
                {
                    objectsFetched = ProcessResults(domain, results, stopEvent);
                }
                finally
                {
                    results.Dispose();
                    search.Dispose();
                    root.Dispose();
                }
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ATraceLevel.Low, ex,
                    "Exception while trying to search for '{0}' in domain '{1}' with objectClass '{2}'",
                    searchCriteria, domain, objectClass);
                throw;
            }

            return objectsFetched;
        }

        private static string EscapeLdapFilterValue(string value)
        {
            // Encodes each character that would change a filter's structure as a backslash plus
            // two hex digits, so a(b)\c becomes a\28b\29\5cc. Only these four characters are
            // encoded; an asterisk passes through unchanged and still works as a wildcard in the
            // filter. Null or empty input is returned as is.
            if (String.IsNullOrEmpty(value))
                return value;

            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\':
                        escaped.Append(@"\5c");
                        break;
                    case '(':
                        escaped.Append(@"\28");
                        break;
                    case ')':
                        escaped.Append(@"\29");
                        break;
                    case '\0':
                        escaped.Append(@"\00");
                        break;
                    default:
                        escaped.Append(c);
                        break;
                }
            }
            return escaped.ToString();
        }

        AccountInfoList ProcessResults(string domain, SearchResultCollection results, ManualResetEvent stopEvent)
        {
            try
            {
               // This variant passes no sync row, so no events are raised; exceptions are traced
               // with the domain and rethrown.
               return ProcessResults(null, domain, results, stopEvent);
            }
            catch (Exception ex)
            {

                ATrace.WriteLine(ATraceLevel.Low, ex,
                    "Exception while trying to process results for domain '{0}' ",
                    domain);
                throw;
            }
        }

        AccountInfoList ProcessResults(DirectorySynchronisationDS.tblDirectorySynchronisationRow DirectorySyncRow, string domain, SearchResultCollection results, ManualResetEvent stopEvent)
        {
            // Keeps only results that carry distinguishedName and whose path resolves, through
            // GetDomainFromADPath and its cache, to the requested domain, compared
            // case-insensitively. Results from the same DNS domain share one cached lookup after
            // the first. An object whose objectClass includes person is added as a user, otherwise
            // one that includes group is added as a group, and anything else is skipped.
            AccountInfoList objectsFetched = new AccountInfoList();

            int chunkSize = AppConfig.ADSync_ChunkSize;

            foreach (SearchResult result in results)
            {
                ResultPropertyCollection rpc = result.Properties;

                if (rpc.Contains("distinguishedName"))
                {
                    string domainFromPath = GetDomainFromADPath(result.Path);
                    if (String.Compare(domainFromPath, domain, true) == 0)
                    {
                        string samAccountName = rpc["samAccountName"][0].ToString();
                        // The login uses the domain string as the caller passed it, so the
                        // caller's spelling appears in the result, not the directory's.
                        string login = domain + @"\" + samAccountName;

                        // When displayName is absent, samAccountName stands in for it.
                        string displayName = rpc["displayName"].Count > 0 ? rpc["displayName"][0].ToString() : samAccountName;                        
                        
                        // objectGUID arrives as 16 raw bytes in the layout the Guid byte-array
                        // constructor expects, so no reordering is needed, unlike the hex string
                        // that GUIDFromOctetStr handles.
                        Guid guid = new Guid((byte[])rpc["objectGUID"][0]);

                        // Object class GROUP

                        bool isGROUP = IsObjectClass(result.Properties, "group");
                        // person is tested first, so an object whose classes include both person
                        // and group is added as a user.
                        bool isUSER = IsObjectClass(result.Properties, "person");

                        if (isUSER)
                            objectsFetched.Add(new ADAccountInfo(login, guid, SIDFromBytes((byte[])result.Properties["objectSid"][0]), displayName));
                        else
                        {
                            if (isGROUP)
                            {
                                objectsFetched.Add(new ADGroupAccountInfo(login, guid, SIDFromBytes((byte[])result.Properties["objectSid"][0]), displayName));
                            }
                        }

                        // With a sync row, each result after the list reaches chunkSize raises the
                        // event again with the whole list, as in EnumerateObjectsInContainer. The
                        // last argument is true when the row has no sync date yet.
                        if (DirectorySyncRow != null
                            && objectsFetched.Count >= chunkSize)
                        {
                            RaiseUsersFetchedEvent(objectsFetched, -1, DirectorySyncRow.IsSyncDateNull());
                        }
                    }
                }

                if (stopEvent != null && stopEvent.WaitOne(0, false))
                    break;
            }

            // Final batch for searches with a sync row; without a row, callers get the full list
            // only as the return value.
            if (DirectorySyncRow != null && objectsFetched.Count > 0)
            {
                RaiseUsersFetchedEvent(objectsFetched, -1, DirectorySyncRow.IsSyncDateNull());
            }

            return objectsFetched;
        }

        private AccountInfoList SearchForDomainUsers(ManualResetEvent stopEvent)
        {
            // Subtree search from the domain root for person objects of class User whose
            // primaryGroupID equals the value in the filter. No target group id is passed on, so
            // no events are raised.
            return SearchForUsers("(&(objectCategory=Person)(objectClass=User)(primaryGroupID=513))", true, stopEvent);
        }

        AccountInfoList SearchForUsers(string query, bool recurse, ManualResetEvent stopEvent)
        {
            DirectoryEntry root = GetDirectoryEntry();
            DirectorySearcher search = new DirectorySearcher(root, query);

            return SearchForUsers(search, true, stopEvent);
        }

        AccountInfoList SearchForUsers(DirectorySearcher search, bool recurse, ManualResetEvent stopEvent)
        {
            return SearchForUsers(search, -1, recurse, stopEvent);
        }
        
        AccountInfoList SearchForUsers(DirectorySearcher search, int targetGroupId, bool recurse, ManualResetEvent stopEvent)
        {
            // Configures the given searcher: referrals are followed, recurse chooses subtree or
            // one-level scope, results are paged in 500s, and the four needed attributes are
            // loaded. Each person result becomes domain\samAccountName with its GUID and SID, the
            // domain taken from the result's own path. With a target group id other than -1,
            // results are also delivered in chunks through UsersFetchedEvent with a null
            // first-sync flag, plus a final batch.
            AccountInfoList users = new AccountInfoList();
            search.ReferralChasing = ReferralChasingOption.All;
            search.SearchScope = (recurse ? (SearchScope.Subtree) : (SearchScope.OneLevel));

            search.PageSize = 500;
            
            search.PropertiesToLoad.Add("samAccountName");
            search.PropertiesToLoad.Add("objectGuid");
            search.PropertiesToLoad.Add("objectClass");
            search.PropertiesToLoad.Add("objectSid");

            SearchResultCollection results = search.FindAll();
            int chunkSize = AppConfig.ADSync_ChunkSize;

            try
            {
                // This search could be performed more efficiently with 
                // a SearchResultCollection, but to make this function 
                // reuseable to read back group members from the old Entrust
                // repository classes, a DN is expected
                foreach (SearchResult result in results)
                {
                    try
                    {
                        // Results that aren't persons, such as groups matched by a broad query,
                        // are skipped.
                        bool isUser = IsObjectClass(result.Properties, "person");
                        if (!isUser)
                            continue;

                        // Each result's domain comes from its own path, so a result returned
                        // through a referral carries its own domain's NT4 name.
                        string domain = GetDomainFromADPath(result.Path);
                        string login = domain + @"\" + result.Properties["samAccountName"][0].ToString();
                        Guid guid = new Guid((byte[])result.Properties["objectGuid"][0]);

                        users.Add(new ADAccountInfo(login, guid, SIDFromBytes((byte[])result.Properties["objectSid"][0])));

                        if (targetGroupId != -1 && users.Count >= chunkSize)
                        {
                            RaiseUsersFetchedEvent(users, targetGroupId, null);
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    if (stopEvent != null && stopEvent.WaitOne(0, false))
                        break;
                }

                // fetch the last batch
                if (targetGroupId != -1 && users.Count > 0)
                {
                    RaiseUsersFetchedEvent(users, targetGroupId, null);
                }
            }
            finally
            {
                // The result collection is disposed even when processing throws or the loop is
                // stopped early.
                results.Dispose();
            }

            return users;
        }

        public static void SplitADPath(string adPath, out string ldapOrGC, out string server, out string cn)
        {
            ldapOrGC = null;
            server = null;
            cn = null;

            // Any slash sends the path down the provider branch, even an escaped one in a DN such
            // as CN=a\/b,DC=y, and there a missing prefix throws.
            if (!adPath.Contains("/"))
            {
                cn = adPath;
                return;
            }

            if (!adPath.StartsWith("ldap://", StringComparison.CurrentCultureIgnoreCase)
                && !adPath.StartsWith("gc://", StringComparison.CurrentCultureIgnoreCase))
                throw new Exception("Unexpected format");

            ldapOrGC = adPath.StartsWith("ldap://", StringComparison.CurrentCultureIgnoreCase)
                    ? "LDAP://" : "GC://";

            int pos = ldapOrGC.Length;
            int slash = adPath.IndexOf("/", pos);
            bool foundServer = false;

            if (slash > 0)
            {
                string sname = adPath.Substring(pos, slash - pos);
                if (!sname.Contains("="))
                {
                    // This part of the ADPath is a server name
                    server = sname;
                    pos = slash;
                    foundServer = true;
                }
            }

            string remainder = adPath.Substring(pos).Trim(new char[] { '/' });
            if (remainder.Contains("="))
            {
                cn = remainder;
                return;
            }

            if (!foundServer)
            {
                server = remainder;
                return;
            }

            throw new Exception("Unexpected format");
        }


        private static string CNFromADPath(string adPath)
        {
            string ldapOrGC;
            string server;
            string cn;
            // Returns the DN part of a path, which is null when the path names only a server.
            SplitADPath(adPath, out ldapOrGC, out server, out cn);
            return cn;
        }

        private static string SIDFromBytes(byte[] sidBytes)
        {
            // The SID bytes are copied into unmanaged memory because ConvertSidToStringSid takes a
            // pointer, and the buffer is freed in finally whether or not the conversion succeeds.
            // A null array throws before anything is allocated.
            string sid = "";
            IntPtr sidIntPtr = IntPtr.Zero;

            sidIntPtr = Marshal.AllocHGlobal(sidBytes.Length);
            try
            {
                Marshal.Copy(sidBytes, 0, sidIntPtr, sidBytes.Length);

                ConvertSidToStringSid(sidIntPtr,
                                    ref sid);
            }
            finally
            {
                Marshal.FreeHGlobal(sidIntPtr);
            }

            return sid;
        }

        private static Guid? GUIDFromOctetStr(string tmpGuid)
        {
            // Accepts either a formatted GUID with braces or dashes, parsed directly, or a
            // 32-digit hex octet string such as IADs.GUID returns. The octet form stores the first
            // three fields little-endian, so their byte pairs are reversed:
            // 00112233445566778899aabbccddeeff becomes {33221100-5544-7766-8899-aabbccddeeff}.
            // Null or empty input gives null, and an octet string shorter than 32 characters
            // throws.
            if (String.IsNullOrEmpty(tmpGuid))
                return null;

            if (tmpGuid.StartsWith("{") || tmpGuid.Contains("-"))
                return new Guid(tmpGuid);

            string strGuid = tmpGuid.Substring(6, 2);
            strGuid += tmpGuid.Substring(4, 2);
            strGuid += tmpGuid.Substring(2, 2);
            strGuid += tmpGuid.Substring(0, 2);
            strGuid += tmpGuid.Substring(10, 2);
            strGuid += tmpGuid.Substring(8, 2);
            strGuid += tmpGuid.Substring(14, 2);
            strGuid += tmpGuid.Substring(12, 2);
            strGuid += tmpGuid.Substring(16);

            strGuid =
                '{' + strGuid.Substring(0, 8) + '-' +
                strGuid.Substring(8, 4) + '-' +
                strGuid.Substring(12, 4) + '-' +
                strGuid.Substring(16, 4) + '-' +
                strGuid.Substring(20, 12) +
                '}';

            return new Guid(strGuid);
        }

        private bool IsObjectClass(ResultPropertyCollection resultPropCollection, string objectClass)
        {
            // objectClass has many values, such as top, person, organizationalPerson and user for
            // a user, so every value is checked. The comparison is exact and case-sensitive.
            bool isObjectClass = false;

            if (resultPropCollection["objectClass"] == null)
                return false;

            for (int ObjectClassCount = 0; ObjectClassCount < resultPropCollection["objectClass"].Count; ObjectClassCount++)
            {
                if (resultPropCollection["objectClass"][ObjectClassCount].ToString() == objectClass)
                {
                    isObjectClass = true;
                    break;
                }
            }
            return isObjectClass;
        }

        public AccountInfoList EnumObjectsInDomain2(DirectorySynchronisationDS.tblDirectorySynchronisationRow DirectorySyncRow, string domainName, ManualResetEvent stopEvent)
        {
            // Walks each organizational unit directly under the domain root, recursing through
            // nested containers and collecting only mail-enabled users whose path resolves to
            // domainName, compared case-sensitively, with chunked delivery. Each OU gets its own
            // visited list and its own top-level call, so the final partial batch is raised once
            // per OU. Objects directly under the root, or in other container types at that level,
            // are not visited. Any exception is traced, and the list gathered so far is returned.
            AccountInfoList retVal = null;

            try
            {
                retVal = new AccountInfoList();

                DirectoryEntry entry = GetDirectoryEntry();

                entry.Children.SchemaFilter.Add("organizationalUnit");

                foreach (DirectoryEntry childEntry in entry.Children)
                {
                    ATrace.WriteLine(ATraceLevel.Medium, "Enumerating(recursive) OU : {0}", childEntry.Name);

                    // The first-sync flag is true when the sync row has no sync date, and the same
                    // list is shared across all OUs through ref.
                    EnumerateObjectsInContainer(childEntry.Path, true, -1, new List<string>(),
                        true, ref retVal, true, false,
                        true, domainName, DirectorySyncRow.IsSyncDateNull(), stopEvent,
                        false);

                    ATrace.WriteLine(ATraceLevel.Medium, "Done enumerating OU : {0} ", childEntry.Name);
                }
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ATraceLevel.Low, ex);
            }
            return retVal;
        }
        #endregion
        #endregion
    #endregion
    }
}
