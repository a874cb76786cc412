/*
 * Chooses, once per process, the UI culture the client uses and whether it may be changed later.
 * The choice comes from ClickOnce URL parameters or the config file and is mapped onto a short
 * list of supported cultures. The static constructor runs CultureHelperInternal, copies out its
 * culture, fixed flag and native-name list, and discards it. AcceleratorCulture can be replaced
 * only when the fixed flag is off. SetThreadCulture applies the chosen culture to a thread.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Common;


namespace Accelerator.Client.Common
{
    public static class CultureHelper
    {
        
        #region Private Data
        /// <summary>
        /// Not readonly, because the AcceleratorCulture setter may replace it after startup.
        /// </summary>
        private static CultureInfo _culture;
        private static readonly bool _canChangeCulture;
        private static readonly ReadOnlyCollection<KeyValuePair<string, string>> _nativeNames;
        #endregion Private Data


        #region Public Properties
        public static CultureInfo AcceleratorCulture
        {
            get
            {
                return _culture;
            }
            set
            {
                // Throws when AlwaysUseDefaultCulture was in effect, so a fixed culture cannot be
                // overridden at run time.
                if (CanChangeCulture)
                {
                    _culture = value;
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }
        }


        public static bool CanChangeCulture
        {
            get
            {
                return _canChangeCulture;
            }
        }


        public static void SetThreadCulture()
        {
            SetThreadCulture(Thread.CurrentThread);
        }


        public static void SetThreadCulture(Thread thread)
        {
            // Only CurrentUICulture is set. Resource lookup follows the chosen culture, while
            // number and date formatting stay with the thread's CurrentCulture.
            thread.CurrentUICulture = AcceleratorCulture;
        }

        public static ReadOnlyCollection<KeyValuePair<string, string>> NativeNamesCollection
        {
            get
            {
                return _nativeNames;
            }
        }
        #endregion Public Properties


        #region Constructors
        static CultureHelper()
        {
            CultureHelperInternal cultureHelperInternal = new CultureHelperInternal();

            _culture = cultureHelperInternal.Culture;
            _canChangeCulture = !cultureHelperInternal.AlwaysUseDefaultCulture;
            _nativeNames = new ReadOnlyCollection<KeyValuePair<string, string>>(cultureHelperInternal.NativeNames);
        }
        #endregion Constructors


        #region Private Classes

        #region CultureHelperInternal
        // We can't make assumptions that these are called in any particular order
        // so do as little as possible.
        private class CultureHelperInternal
        {
            #region Constructors
            public CultureHelperInternal()
            {
                InitFromConfig();
                // The configured culture is used as is only when its name exactly equals an entry
                // in cultures and it is either fixed or already the current UI culture. The ==
                // test compares references, so in the unfixed case it holds only when no name was
                // configured and currentCulture was taken straight from
                // CultureInfo.CurrentUICulture. For example, a fixed "ja" is kept, but "ja-JP"
                // goes through GetCulture and maps to "ja".
                if (currentCulture != null &&
                    Array.Find(cultures, item => item == currentCulture.Name) != null &&
                    (fixedCulture || CultureInfo.CurrentUICulture == currentCulture))
                {
                    // In this case map is never built, because MapCulture is not reached on this
                    // path.
                    CreateMaps(true);
                }
                else
                {
                    if (fixedCulture)
                    {
                        // Only a fixed culture is reported as invalid. An unfixed one falls back
                        // without a message.
                        ATrace.WriteLine(this, ATraceLevel.Error, "DefaultCulture not valid, so ignoring");
                    }

                    currentCulture = GetCulture();
                }
            }
            #endregion Constructors


            #region Public Properties
            public CultureInfo Culture
            {
                get
                {
                    return currentCulture;
                }
            }


            public bool AlwaysUseDefaultCulture
            {
                get
                {
                    return fixedCulture;
                }
            }


            public List<KeyValuePair<string, string>> NativeNames
            {
                get
                {
                    return nativenames;
                }
            }
            #endregion Public Properties


            #region Private Methods
            // This should contain the minimum set of true languages, i.e. ones that the UI
            // isn't currently translated to, but that don't have a unique primary language identifier.
            private string[] cultures = new string[] { "en-US", "ja", "zh-CN", "zh-TW" };


            private void InitFromConfig()
            {
                // First we see if we were launched by ClickOnce
                // Only Culture related information is intercepted, by UI Entities
                // Other Client Entities launched via ClickOnce  will struggle when it comes
                // to user identification, etc.
                string defaultCulture = null;
                // URLParams keys are already lower-cased, so the switch matches parameter names
                // case-insensitively. If a key repeats, the later value wins.
                if (ClickOnceUtils.LaunchedViaClickOnce && ClickOnceUtils.URLParams.Count > 0)
                {
                    foreach (KeyValuePair<string, string> q in ClickOnceUtils.URLParams)
                    {
                        switch (q.Key)
                        {
                            case "defaultculture":
                                defaultCulture = q.Value;
                                break;
                            case "alwaysusedefaultculture":
                                // Attempt to parse more literal arguments
                                if (!bool.TryParse(q.Value, out fixedCulture))
                                {
                                    // bool.TryParse accepts only true or false, in any case, and
                                    // sets fixedCulture to false when it fails. This switch then
                                    // also accepts yes, y, t, on and 1 as true. For example, "Yes"
                                    // fails TryParse but matches "yes".
                                    switch (q.Value.ToLowerInvariant())
                                    {
                                        case "yes":
                                        case "y":
                                        case "t":
                                        case "on":
                                        case "1":
                                            fixedCulture = true;
                                            break;
                                        default:
                                            // All else fails, consider this set to False.
                                            fixedCulture = false;
                                            break;
                                    }
                                }
                                break;
                        }
                    }

                    ATrace.WriteLine(this, ATraceLevel.Low,
                        "From ClickOnce URL: AlwaysUseDefaultCulture={0}, DefaultCulture='{1}'",
                        fixedCulture, defaultCulture);

                }

                // The config file is read whenever the URL supplied no culture name. In that case
                // it also replaces any AlwaysUseDefaultCulture value parsed from the URL.
                if (string.IsNullOrEmpty(defaultCulture))
                {
                    fixedCulture = ConfigFileAccess.GetBooleanValue("AlwaysUseDefaultCulture", false);
                    defaultCulture = ConfigFileAccess.GetStringValue("DefaultCulture", string.Empty);

                    ATrace.WriteLine(this, ATraceLevel.Low,
                        "From Config file: AlwaysUseDefaultCulture={0}, DefaultCulture='{1}'",
                        fixedCulture, defaultCulture);
                }

                // In case defaults couldn't be interpreted reliably.
                if (string.IsNullOrEmpty(defaultCulture))
                {
                    // With no name, a fixed setting follows the installed OS UI language and an
                    // unfixed one follows the thread's current UI culture.
                    currentCulture = fixedCulture ? CultureInfo.InstalledUICulture : CultureInfo.CurrentUICulture;
                }
                else
                {
                    // An unknown culture name leaves the culture unset so that mapping falls back
                    // to another choice.
                    try
                    {
                        // CultureNotFoundException derives from ArgumentException, so unrecognised
                        // names are caught below.
                        currentCulture = new CultureInfo(defaultCulture, true);
                    }
                    catch (ArgumentException)
                    {
                        currentCulture = null;
                    }
                }

                ATrace.WriteLine(this, ATraceLevel.Low, "Derived default culture: '{0}' ({1})",
                                 currentCulture == null ? "<null>" : currentCulture.Name,
                                 currentCulture == null ? "invalid culture name" : currentCulture.EnglishName);
            }


            // Map to the lowest level that would be in our resources.
            private CultureInfo MapCulture(CultureInfo culture)
            {
                // Walks up the parent chain until a name is found in map. For example, en-GB is
                // not a key, so its parent en is tried, and en maps to en-US. fr-FR walks to fr
                // and then to the invariant culture, whose empty name returns null.
                if (culture == null || string.IsNullOrEmpty(culture.Name))
                {
                    return null;
                }
                else if (map.ContainsKey(culture.Name))
                {
                    return new CultureInfo(map[culture.Name], true);
                }
                else if (culture.Parent == culture)
                {
                    return null;
                }

                return MapCulture(culture.Parent);
            }


            private CultureInfo GetCulture()
            {
                // Builds both map and the native-name list, because MapCulture needs map.
                CreateMaps(false);
                CultureInfo info = null;
                // Order of preference: a fixed setting tries the configured culture, then the
                // installed UI culture, then the current UI culture. An unfixed one reverses the
                // first and last. For example, an unfixed thread in fr-FR with installed en-GB
                // skips fr-FR and settles on en-US.
                if (fixedCulture)
                {
                    info = GetCulture(currentCulture, CultureInfo.InstalledUICulture, CultureInfo.CurrentUICulture);
                }
                else
                {
                    info = GetCulture(CultureInfo.CurrentUICulture, CultureInfo.InstalledUICulture, currentCulture);
                }

                if (info != null)
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "Using '{0}' ({1}) as Accelerator Culture", info.Name,
                                     info.EnglishName);
                    return info;
                }

                // When no choice maps, the first list entry, en-US, is used.
                return new CultureInfo(cultures[0], true);
            }


            private CultureInfo GetCulture(params CultureInfo[] choices)
            {
                // Null choices are allowed, because MapCulture returns null for them and the loop
                // moves on to the next choice.
                foreach (CultureInfo c in choices)
                {
                    CultureInfo m = MapCulture(c);
                    if (m != null)
                    {
                        return m;
                    }
                }
                return null;
            }


            private void CreateMaps(bool nativeonly)
            {
                // nativeonly leaves map untouched, so after CreateMaps(true) it stays null.
                nativenames = new List<KeyValuePair<string, string>>();
                if (!nativeonly)
                {
                    map = new Dictionary<string, string>();
                }

                foreach (string culture in cultures)
                {
                    CultureInfo info = new CultureInfo(culture);
                    if (!nativeonly)
                    {
                        // The check skips an entry whose name was already added as the parent of
                        // an earlier entry.
                        if (!map.ContainsKey(info.Name))
                        {
                            RecursiveAdd(info.Name, info);
                        }
                    }
                    // Pairs each culture name with its native-language display name, in the order
                    // of cultures.
                    nativenames.Add(new KeyValuePair<string, string>(info.Name, info.NativeName));
                }
            }


            private void RecursiveAdd(string value, CultureInfo culture)
            {
                // Recursion stops at the invariant culture, whose name is empty, or at a culture
                // that is its own parent.
                if (string.IsNullOrEmpty(culture.Name))
                {
                    return;
                }

                // Existing keys are never overwritten, so a parent shared by two list entries maps
                // to whichever comes first in cultures.
                if (!map.ContainsKey(culture.Name))
                {
                    map.Add(culture.Name, value);
                }

                if (culture.Parent == culture)
                {
                    return;
                }

                RecursiveAdd(value, culture.Parent);
            }
            #endregion Private Methods


            #region Private Data
            /// <summary>
            /// Null until CreateMaps(false) runs.
            /// </summary>
            private Dictionary<string, string> map;
            private List<KeyValuePair<string, string>> nativenames;
            /// <summary>
            /// Starts false and is set only by InitFromConfig.
            /// </summary>
            private bool fixedCulture;
            private CultureInfo currentCulture;
            #endregion Private Data
        }
        #endregion CultureHelperInternal

        #endregion Private Classes
    }
}
