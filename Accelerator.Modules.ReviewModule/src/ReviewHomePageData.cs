using ALRIDEX.Accelerator.Interfaces;
using System;


namespace Accelerator.Client.Review
{
    /// <summary>
    /// Used to maintain the console count data on the 'My Review Home' page
    /// </summary>
    public class ReviewHomePageData : NotifyPropertyChanged
    {
        private int m_tipOfTheDayNumber;
        private int m_nTips;
        /// <summary>
        /// Starts at int.MinValue, which means no case has been set yet.
        /// </summary>
        private int m_caseID = int.MinValue;
        private int m_proxyID = -1; // This ID field is only used when the Review application is configured to operate as 'Logged in', it should never be set to anything other than default or -1 under that configuration
        /// <summary>
        /// The counts start at -1 so that a count not yet loaded can be told apart from a real
        /// zero.
        /// </summary>
        private int m_unreviewedCount = -1;
        private int m_escalatedCount = -1;
        private int m_totalItemsForAnalysis = -1;
        private int m_lockedCount = -1;
        private int m_totalItemSuccessfullyIngested = -1;

        public ReviewHomePageData(bool bDiscovery)
        {
            try
            {
                // The number of tips differs by edition: 8 for discovery and 6 for compliance.
                m_nTips = bDiscovery ? 8 : 6;
                // Picks the day's tip from the day of the month. On the 17th with 8 tips it gives
                // 1.
                m_tipOfTheDayNumber = DateTime.Today.Day % m_nTips;
            }
            catch (Exception err)
            {
                Diag.LogEx(this, err, "Failed to set tip of the day number.");
            }
        }

        /// <summary>
        /// The current case ID
        /// </summary>
        public int CaseID
        {
            get
            {
                return m_caseID;
            }

            set
            {
                m_caseID = value;
	            SendPropertyChanged("CaseID");
            }
        }

        /// <summary>
        /// The current proxy ID.
        /// NOTE: This ID field is only used when the Review application is configured to operate as 'Logged in', it should never be set to anything other than default or -1 under that configuration
        /// </summary>
        public int ProxyID
        {
            get
            {
                return m_proxyID;
            }

            set
            {
                m_proxyID = value;
                SendPropertyChanged("ProxyID");
            }
        }

        /// <summary>
        /// The number of items in the current scope that have not been reviewed
        /// </summary>
        public int UnreviewedCount
        {
            get
            {
                return m_unreviewedCount;
            }

            set
            {
                m_unreviewedCount = value;
                SendPropertyChanged("UnreviewedCount");
            }
        }

        /// <summary>
        /// The number of items in the current scope that have been escalated
        /// </summary>
        public int EscalatedCount
        {
            get
            {
                return m_escalatedCount;
            }

            set
            {
                m_escalatedCount = value;
                SendPropertyChanged("EscalatedCount");
            }
        }

        /// <summary>
        /// The total number of items that are ready for review
        /// </summary>
        public int TotalItemsForAnalysis
        {
            get
            {
                return m_totalItemsForAnalysis;
            }

            set
            {
                m_totalItemsForAnalysis = value;
                SendPropertyChanged("TotalItemsForAnalysis");
            }
        }

        /// <summary>
        /// The total number of items that have been successfully ingested
        /// </summary>
        public int TotalItemsSuccessfullyIngested
        {
            get
            {
                return m_totalItemSuccessfullyIngested;
            }

            set
            {
                m_totalItemSuccessfullyIngested = value;
                SendPropertyChanged("TotalItemsSuccessfullyIngested");
            }
        }

        /// <summary>
        /// The number of items that have been sealed in the current scope
        /// </summary>
        public int LockedCount
        {
            get
            {
                return m_lockedCount;
            }

            set
            {
                m_lockedCount = value;
                SendPropertyChanged("LockedCount");
            }
        }

        /// <summary>
        /// The localized tip of the day for the user's edition and locale
        /// </summary>
        public string TipOfTheDay
        {
            get
            {
                try
                {
                    // Resource keys run from "Review_TipOfTheDay_0" to the tip count minus one.
                    return RRes.Get("Review_TipOfTheDay_" + m_tipOfTheDayNumber.ToString());
                }
                catch (Exception err)
                {
                    Diag.LogEx(this, err, "Failed to get tip of the day {0}", m_tipOfTheDayNumber);
                    return "";
                }
            }
        }

        public void NextTip()
        {
            // Cycles through the tips, going back to 0 after the last.
            if(m_tipOfTheDayNumber < (m_nTips - 1))
            {
                m_tipOfTheDayNumber++;
            }
            else
            {
                m_tipOfTheDayNumber = 0;
            }

            SendPropertyChanged("TipOfTheDay");
        }

        /// <summary>
        /// Copies the case, proxy and counts through the setters, so each one raises a
        /// notification. The tip state is left unchanged.
        /// </summary>
        public void PopulateFrom(ReviewHomePageData data)
        {
            CaseID = data.CaseID;
            ProxyID = data.ProxyID;
            EscalatedCount = data.EscalatedCount;
            TotalItemsForAnalysis = data.TotalItemsForAnalysis;
            TotalItemsSuccessfullyIngested = data.TotalItemsSuccessfullyIngested;
            UnreviewedCount = data.UnreviewedCount;
            LockedCount = data.LockedCount;
        }
    }
}
