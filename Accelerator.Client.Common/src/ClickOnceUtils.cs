/*
 * Records once per process whether the application was started through ClickOnce and from which
 * URI, and parses that URI's query string into key/value pairs. The static constructor prefers the
 * activation URI and falls back to the update location, which has no query part. URLQueryPart and
 * URLParams both read the stored URI. URLParams builds its list on first access and caches it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Deployment.Application;
using System.Text.RegularExpressions;
using ALRIDEX.Accelerator.Common;


namespace Accelerator.Client.Common
{
    public static class ClickOnceUtils
    {

        #region Private Data
        private static bool _launchedViaClickOnce;
        private static string _clickOnceURL;
        private static Uri _clickOnceURI;
        private static ReadOnlyCollection<KeyValuePair<string, string>> _clickOnceQueryParts = null;
        #endregion Private Data


        #region Constructors
        static ClickOnceUtils()
        {

            // The setter only stores the flag. The URL check is applied later, in the getter.
            LaunchedViaClickOnce = ApplicationDeployment.IsNetworkDeployed;
            if (_launchedViaClickOnce && ApplicationDeployment.CurrentDeployment != null
                && ApplicationDeployment.CurrentDeployment.ActivationUri != null)
            {
                _clickOnceURI = ApplicationDeployment.CurrentDeployment.ActivationUri;
            }
            else if (_launchedViaClickOnce && ApplicationDeployment.CurrentDeployment != null
                && ApplicationDeployment.CurrentDeployment.UpdateLocation != null)
            {
                // On our behalf, ClickOnce gets rid of the '?query' part of the URL
                _clickOnceURI = ApplicationDeployment.CurrentDeployment.UpdateLocation;
            }

            // ClickOnceURL is set only when one of the two URIs was found.
            if (_clickOnceURI != null)
            {
                ClickOnceURL = _clickOnceURI.AbsoluteUri;
            }
        }
        #endregion Constructors


        #region Public Properties
        public static bool LaunchedViaClickOnce
        {
            get
            {
                // A network deployment without an activation or update URI reports false here,
                // because the URL stays empty.
                return _launchedViaClickOnce && !string.IsNullOrEmpty(_clickOnceURL);
            }
            set
            {
                _launchedViaClickOnce = value;
            }
        }


        public static string ClickOnceURL
        {
            get
            {
                return _clickOnceURL;
            }
            set
            {
                _clickOnceURL = value;
            }
        }

        public static string URLQueryPart
        {
            get
            {
                if (_clickOnceURI != null)
                {
                    // Returns the query without its leading '?'. Escapes are decoded except those
                    // that would change the URI's meaning. The result is empty when there is no
                    // stored URI.
                    return (_clickOnceURI.GetComponents(UriComponents.Query, UriFormat.SafeUnescaped));
                }

                return ("");
            }
        }


        public static ReadOnlyCollection<KeyValuePair<string, string>> URLParams
        {
            get
            {
                if (_clickOnceQueryParts == null)
                {
                    // Build a list of "key=value" from the query part
                    List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
                    
                    string query = URLQueryPart;
                    if (!string.IsNullOrEmpty(query))
                    {
                        // For a query like DefaultCulture="en-US"&flag, the pattern takes the text
                        // before '=' as the key. It takes the rest as the value, dropping a
                        // surrounding pair of double quotes. That yields DefaultCulture/en-US and
                        // flag with an empty value.
                        string[] splitQuery = query.Split(new char[] { '&' });
                        // Attempt to split each item into "key=value"
                        Regex keyMatcher = new Regex("^(?<k>[^=]*)(?:$|=(?<q>\"?))(?<v>(?(q)(\\\\\\k<q>|.)*?|.*))(?:(?(q)\"$|$))");
                        foreach (string q in splitQuery)
                        {
                            Match match = keyMatcher.Match(q);
                            if (match != null)
                            {
                                // Keys are lower-cased so that callers can compare them
                                // case-insensitively. Values keep their case.
                                pairs.Add(new KeyValuePair<string, string>(match.Groups["k"].Value.ToLowerInvariant(), match.Groups["v"].Value));
                            }
                        }
                    }

                    // Wrapped read-only so that callers cannot change the cached list.
                    _clickOnceQueryParts = new ReadOnlyCollection<KeyValuePair<string, string>>(pairs);
                }

                return _clickOnceQueryParts;
            }
        }
        #endregion Public Properties
    }
}
