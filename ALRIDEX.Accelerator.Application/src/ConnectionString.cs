/*
 * Holds the settings for a SQL Server connection and writes them back out as a connection string.
 * Two constructors take the parts directly, for a SQL login or Windows authentication. The third
 * parses an existing semicolon-separated string of key=value pairs. All three fill the same fields
 * and fall back to the class defaults for timeout, lifetime and pool size. GetConnectionString
 * then writes the fields out with Quote, which is the inverse of the Unquote used when parsing.
 */
using System;
using System.Text;

namespace ALRIDEX.Accelerator.Application
{
    public class ConnectionString
    {
        /// <summary>
        /// These defaults replace a zero or negative argument in the first two constructors, so a
        /// ConnectionTimeOut of -5 becomes 100.
        /// </summary>
        private const int _defConnectionTimeOut = 100;
        private const int _defConnectionLifeTime = 30;
        private const int _defMaxPoolSize = 200;

        /// <summary>
        /// When true, the output carries User Id and Password. When false, it writes Integrated
        /// Security=true and leaves out the stored name and password.
        /// </summary>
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
            // The defaults are set first, so a key missing from the string keeps its default.
            // Unlike the other constructors, a parsed value of zero or below is kept as given.
            _ConnectionTimeOut = _defConnectionTimeOut;
            _ConnectionLifeTime = _defConnectionLifeTime;
            _MaxPoolSize = _defMaxPoolSize;
            // This records whether an integrated security key appeared, so the user-name check
            // after the loop does not override it.
            bool integratedSeen = false;
            string[] splitParts = System.Text.RegularExpressions.Regex.Split(connection, ";");
            foreach (string part in splitParts)
            {
                // The key must match exactly apart from letter case, so a space around the key or
                // the "=" stops it matching. All the text after the first "=" is kept as the
                // value, with any enclosing single quotes removed.
                string[] pair = part.Split(new char[] { '=' }, 2);
                // A part with no "=", such as the empty piece after a trailing ";", is skipped,
                // and an unrecognised key is ignored.
                if (pair.Length > 1)
                {
                    string key = pair[0];
                    string value = Unquote(pair[1]);
                    // If a key appears twice, the later value wins, because each match simply
                    // assigns.
                    if (string.Compare(key, "Server", true) == 0)
                    {
                        _SQLServer = value;
                    }
                    else if (string.Compare(key, "initial catalog", true) == 0)
                    {
                        _InitialCatalog = value;
                    }
                    else if (string.Compare(key, "username", true) == 0 || string.Compare(key, "User Id", true) == 0)
                    {
                        _SQLUserName = value;
                    }
                    else if (string.Compare(key, "password", true) == 0)
                    {
                        _SQLPassword = value;
                    }
                    else if (string.Compare(key, "integrated security", true) == 0)
                    {
                        // Only "true", "false" or "SSPI" in any letter case parse here; any other value
                        // makes bool.Parse throw a FormatException.
                        integratedSeen = true;
                        // The SSPI test comes first and short-circuits, so bool.Parse never sees
                        // "SSPI". "SSPI" or "True" gives false, meaning Windows authentication,
                        // and "false" gives true.
                        _UsingSQLSecurity = !(string.Compare(value, "sspi", true) == 0 || bool.Parse(value));
                    }
                    else if (string.Compare(key, "Connection Timeout", true) == 0)
                    {
                        // A key that is absent leaves its field at the default, and a non-numeric
                        // value throws.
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
            // Without an integrated security key, a non-empty user name selects a SQL login.
            // Otherwise the field keeps its initial false.
            if (!integratedSeen && !string.IsNullOrEmpty(_SQLUserName))
            {
                _UsingSQLSecurity = true;
            }
        }

        // build up a connection string
        public string GetConnectionString(string DatabaseName)
        {
            // The pool-size constant only sets the builder's starting capacity, and the builder
            // grows as needed.
            StringBuilder retval = new StringBuilder(_defMaxPoolSize);
            // Each text value is wrapped in single quotes with inner quotes doubled, so a server
            // named O'Neil becomes server='O''Neil';
            retval.AppendFormat("server='{0}';", Quote(_SQLServer));
            if (!_UsingSQLSecurity)
            {
                retval.Append("Integrated Security=true;");
            }
            else
            {
                retval.AppendFormat("User Id='{0}';Password='{1}';", Quote(_SQLUserName), Quote(_SQLPassword));
            }
            // The catalog comes from the DatabaseName argument, not from the parsed initial
            // catalog. The numbers are written unquoted and nothing follows the last value.
            retval.AppendFormat("Initial Catalog='{0}';Connection Timeout={1};Connection Lifetime={2};Max Pool Size={3}",
                Quote(DatabaseName), _ConnectionTimeOut, _ConnectionLifeTime, _MaxPoolSize);
            return retval.ToString();
        }

        private static string Quote(string value)
        {
            // A null becomes an empty string, so the output gets '' instead of throwing.
            return (value ?? "").Replace("'", "''");
        }

        private static string Unquote(string value)
        {
            // At least two characters are needed, so a lone "'" comes back unchanged. Otherwise
            // this reverses Quote, turning 'a''b' into a'b.
            if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
            {
                return value.Substring(1, value.Length - 2).Replace("''", "'");
            }
            return value;
        }
    }
}
