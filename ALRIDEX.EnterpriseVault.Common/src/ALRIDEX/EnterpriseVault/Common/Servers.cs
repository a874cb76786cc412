/*
 * Describes which servers to list by a server type and an optional domain name, and passes both to
 * a new ServerEnumerator each time it is enumerated.
 */
using System;
using System.Collections;
using System.DirectoryServices;

namespace ALRIDEX.EnterpriseVault.Common
{
    public class Servers : IEnumerable
    {
        private ServerType serverType;
        private string domainName;

        public ServerType Type
        {
            get { return serverType; }
            set { serverType = value; }
        }
        public string DomainName
        {
            get { return domainName; }
            set { domainName = value; }
        }

        /// <summary>
        /// Type starts as ServerType.None and DomainName stays null until set.
        /// </summary>
        public Servers()
        {
            Type = ServerType.None;
            return;
        }
        public Servers(ServerType aServerType)
        {
            Type = aServerType;
            return;
        }
        
        #region IEnumerable Members
                
        public IEnumerator GetEnumerator()
        {
            // Both values are read at this call, so changing them affects only later enumerations.
            return new ServerEnumerator(serverType, domainName);
        }
        
        #endregion
    }
}
