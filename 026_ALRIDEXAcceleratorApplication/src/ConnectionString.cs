using System;
using System.Text;

namespace ALRIDEX.Accelerator.Application
{
    /// <summary>
    /// Holds server, sign-in mode, timeout, lifetime and pool-size settings, and writes them out as
    /// a connection text for whichever database is named.
    /// </summary>
    public class ConnectionString
    {
        private const int _defConnectionTimeOut = 100;
        private const int _defConnectionLifeTime = 30;
        private const int _defMaxPoolSize = 200;

        private bool _UsingSQLSecurity;
        private string _SQLUserName;
        private string _SQLPassword;
        private string _SQLServer;
        private string _InitialCatalog = "";
        private int _ConnectionTimeOut;
        private int _ConnectionLifeTime;
        private int _MaxPoolSize;

        // using a SQL security account
        public ConnectionString(string SQLUserName, string SQLPassword, string SQLServer, 
            int ConnectionTimeOut, int ConnectionLifeTime, int MaxPoolSize)
        {
            _UsingSQLSecurity = true;
            _SQLUserName = SQLUserName;
            _SQLPassword = SQLPassword;
            _SQLServer = SQLServer;
            // A zero or negative value takes the default, so 0 becomes 100 and -5 becomes 100.
            _ConnectionTimeOut = (ConnectionTimeOut > 0) ? ConnectionTimeOut : _defConnectionTimeOut;
            _ConnectionLifeTime = (ConnectionLifeTime > 0) ? ConnectionLifeTime : _defConnectionLifeTime;
            _MaxPoolSize = (MaxPoolSize > 0) ? MaxPoolSize : _defMaxPoolSize;
        }

        // using a Windows Security account
        public ConnectionString(string SQLServer, int ConnectionTimeOut, int ConnectionLifeTime, int MaxPoolSize)
        {
            _UsingSQLSecurity = false;
            _SQLUserName = "";
            _SQLPassword = "";
            _SQLServer = SQLServer;
            _ConnectionTimeOut = (ConnectionTimeOut > 0) ? ConnectionTimeOut : _defConnectionTimeOut;
            _ConnectionLifeTime = (ConnectionLifeTime > 0) ? ConnectionLifeTime : _defConnectionLifeTime;
            _MaxPoolSize = (MaxPoolSize > 0) ? MaxPoolSize : _defMaxPoolSize;
        }

        // take a connection string and extract the parts
        public ConnectionString(string connection)
        {
            string[] splitParts = System.Text.RegularExpressions.Regex.Split(connection, ";");
            foreach (string part in splitParts)
            {
                // The key must match exactly apart from letter case, so a space around the key or
                // the "=" stops it matching. Only the text between the first and second "=" is
                // kept as the value.
                string[] pair = System.Text.RegularExpressions.Regex.Split(part, "=");
                if (pair.Length > 1)
                {
                    string key = pair[0];
                    string value = pair[1];
                    if (string.Compare(key, "Server", true) == 0)
                    {
                        _SQLServer = value;
                    }
                    else if (string.Compare(key, "initial catalog", true) == 0)
                    {
                        _InitialCatalog = value;
                    }
                    else if (string.Compare(key, "username", true) == 0)
                    {
                        _SQLUserName = value;
                    }
                    else if (string.Compare(key, "password", true) == 0)
                    {
                        _SQLPassword = value;
                    }
                    else if (string.Compare(key, "integrated security", true) == 0)
                    {
                        // Only "true" or "false" in any letter case parse here; any other value
                        // makes bool.Parse throw a FormatException.
                        _UsingSQLSecurity = !bool.Parse(value);
                    }
                    else if (string.Compare(key, "Connection Timeout", true) == 0)
                    {
                        // No default is applied on this path, so a key that is absent leaves its
                        // field at 0, and a non-numeric value throws.
                        _ConnectionTimeOut = int.Parse(value);
                    }
                    else if (string.Compare(key, "Connection Lifetime", true) == 0)
                    {
                        _ConnectionLifeTime = int.Parse(value);
                    }
                    else if (string.Compare(key, "Max pool size", true) == 0)
                    {
                        _MaxPoolSize = int.Parse(value);
                    }
                }
            }
        }

        // build up a connection string
        public string GetConnectionString(string DatabaseName)
        {
            // This sets only the starting capacity; the builder grows past 200 characters when it
            // needs to.
            StringBuilder retval = new StringBuilder(_defMaxPoolSize);
            // Each value is wrapped in single quotes as it is written.
            retval.AppendFormat("server='{0}';", _SQLServer);
            if (!_UsingSQLSecurity)
            {
                retval.Append("Integrated Security=true;");
            }
            else
            {
                retval.AppendFormat("User Id='{0}';Password='{1}';", _SQLUserName, _SQLPassword);
            }
            // The catalog comes from DatabaseName each time, and _InitialCatalog is not used.
            retval.AppendFormat("Initial Catalog='{0}';Connection Timeout={1};Connection Lifetime={2};Max Pool Size={3}",
                DatabaseName, _ConnectionTimeOut, _ConnectionLifeTime, _MaxPoolSize);
            return retval.ToString();
        }
    }
}
