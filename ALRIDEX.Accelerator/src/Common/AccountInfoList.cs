/*
 * Keeps a list of account records that also indexes them case-insensitively by user name, by key
 * and, for Domino accounts, by certificate. Add and AddRange hide the List methods, so records
 * must be added through an AccountInfoList reference for the indexes to be filled; adding through
 * a List<IAccountInfo> or IList reference bypasses them. A record whose lowercased name is already
 * present is dropped. A key seen twice is pulled from the key index and remembered as a duplicate,
 * and a certificate seen twice stays with its first owner. The account classes supply name and key
 * through IAccountInfo, with AD records adding a SID and schema class and Domino records a
 * certificate.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ALRIDEX.Accelerator.Common
{
    public class AccountInfoList : List<IAccountInfo>
    {
        /// <summary>
        /// Lowercased keys that have been added more than once; once a key is here it is never
        /// indexed again, so FindByKey returns null for it.
        /// </summary>
        List<string> _duplicateKeys = new List<string>();
        Hashtable _keysToAccountInfo = new Hashtable();
        Hashtable _namesToAccountInfo = new Hashtable();
        Hashtable _dominoCertificateToAccountInfo = new Hashtable();

        public IAccountInfo FindByName(string name)
        {
            // Returns null when no record has this name in any casing, because a missing Hashtable
            // entry reads as null.
            return _namesToAccountInfo[name.ToLower()] as IAccountInfo;
        }

        public IAccountInfo FindByKey(string key)
        {
            return _keysToAccountInfo[key.ToLower()] as IAccountInfo;
        }

        /// <summary>
        /// Returns true if the key is not duplicated.
        /// </summary>
        public bool IsUniqueKey(string key)
        {
            // Also true for a key that was never added, so pair it with FindByKey to tell the two
            // cases apart.
            return !_duplicateKeys.Contains(key.ToLower());
        }

        public IAccountInfo FindDominoUserUsingCertificate(string dominoCertificate)
        {
            IAccountInfo userWithCertifcate = _dominoCertificateToAccountInfo[dominoCertificate.ToLower()] as IAccountInfo;
           
            return userWithCertifcate;
        }

        new public void Add(IAccountInfo ai)
        {
            // Names are compared lowercased, so adding "Bob" after "bob" is ignored entirely: no
            // index entry and no list entry is made.
            if (FindByName(ai.userName) == null)
            {
                _namesToAccountInfo.Add(ai.userName.ToLower(), ai);                

                if (ai.key != null)
                {
                    // Example: a first key "K" is indexed; a second "k" moves it to _duplicateKeys
                    // and removes it; a third finds it absent here but listed as duplicate, so it
                    // is skipped.
                    if (!_keysToAccountInfo.Contains(ai.key.ToLower()))
                    {
                        if (!_duplicateKeys.Contains(ai.key.ToLower()))
                            _keysToAccountInfo.Add(ai.key.ToLower(), ai);
                    }
                    else
                    {
                        _duplicateKeys.Add(ai.key.ToLower());
                        _keysToAccountInfo.Remove(ai.key.ToLower());
                    }
                }

                // Need this to get unique certificates for Lotus Domino users
                if (ai.GetType() == typeof(DominoAccountInfo))
                {
                    // The exact type test means subclasses of DominoAccountInfo are never indexed
                    // by certificate.
                    DominoAccountInfo dominoAcctInfo = ai as DominoAccountInfo;

                    if (!String.IsNullOrEmpty(dominoAcctInfo.certificate))
                    {
                        string dominoCertificate = dominoAcctInfo.certificate.ToLower();
                        // A repeated certificate is only traced; the user is still added to the
                        // name index and the list below, but the certificate keeps pointing at its
                        // first owner.
                        if (_dominoCertificateToAccountInfo.Contains(dominoCertificate))
                        {
                            ATrace.WriteLine(ATraceLevel.Low, "Domino_Sync: Certificate '{0}' already user for User '{1}', can not add the user {2}.",dominoCertificate, ((IAccountInfo)_dominoCertificateToAccountInfo[dominoCertificate]).userName, ai.userName);
                        }
                        else
                        {
                            _dominoCertificateToAccountInfo.Add(dominoCertificate, ai);
                        }
                    }
                }

                base.Add(ai);
            }
        }

        new public void AddRange(IEnumerable<IAccountInfo> collection)
        {
            foreach (IAccountInfo ai in collection)
            {
                Add(ai);
            }
        }
    }

    public class BaseAccountInfo : IAccountInfo
    {
        string _name;
        string _key;

        public BaseAccountInfo(string name, string key)
        {
            _name = name;
            _key = key;
        }

        #region IAccountInfo Members

        /// <summary>
        /// Explicit implementation, so userName and key can be read only through an IAccountInfo
        /// reference.
        /// </summary>
        string IAccountInfo.userName { get { return _name; } }
        string IAccountInfo.key { get { return _key; } }

        #endregion
    }

    public class ADAccountInfo : BaseAccountInfo
    {
        /// <summary>
        /// Public field so that ADGroupAccountInfo's constructor can replace the default "user"
        /// with "group".
        /// </summary>
        public string _schemaClassName = "user";

        string _sid;
        string _friendlyName;

        #region Constructors

        /// <summary>
        /// A null Guid becomes a null key, which AccountInfoList.Add leaves out of the key index.
        /// </summary>
        public ADAccountInfo(string userGroupId, Guid? key, string sid) : base(userGroupId, key == null ? null : key.ToString()) { _sid = sid; }

        public ADAccountInfo(string userGroupId, Guid? key, string sid, string friendlyName)
            : base(userGroupId, key == null ? null : key.ToString()) { _sid = sid; _friendlyName = friendlyName; }

        #endregion 

        public string Sid { get { return _sid; } }
        public string friendlyName { get { return _friendlyName; } }
        public string schemaClassName { get { return _schemaClassName; } }
    }

    public class ADGroupAccountInfo : ADAccountInfo
    {
        public ADGroupAccountInfo(string name, Guid? key, string sid, string friendlyName) : base(name, key, sid, friendlyName) { _schemaClassName = "group"; }
    }

    public class DominoAccountInfo : BaseAccountInfo
    {
        string _address;
        string _certificate;

        public DominoAccountInfo(string fullUserID, string key, string certificate, string emailAddress) : base(fullUserID, key) { _address = emailAddress; _certificate = certificate; }

        public string certificate { get { return _certificate; } }
    }

}
