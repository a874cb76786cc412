/*
 * Holds a set of boolean debug switches as a bindable object. Each property stores its own backing
 * field and raises a change notification under its own name, so bound views react when a switch
 * flips. The switches are independent: none reads or changes another, and each starts false
 * because its backing field has no initializer.
 */
namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Interfaces;

    public class DebugOptions : NotifyPropertyChanged
    {
        #region member vars

        private bool m_bDebugMode;
        private bool m_bUseTestRBOs;
        private bool m_bDebugShowAnalyticsContent;
        private bool m_bAlwaysShowMoreButtonOnFacets;
        private bool m_bShowContentAsXML;

        #endregion
        #region properties

        /// <summary>
        /// Setters raise the notification even when the value is unchanged, so listeners also run
        /// on repeated sets of the same value.
        /// </summary>
        public bool DebugMode
        {
            get
            {
                return m_bDebugMode;
            }
            set
            {
                m_bDebugMode = value;
                SendPropertyChanged("DebugMode");
            }
        }

        public bool DebugShowAnalyticsContent
        {
            get
            {
                return m_bDebugShowAnalyticsContent;
            }
            set
            {
                m_bDebugShowAnalyticsContent = value;
                SendPropertyChanged("DebugShowAnalyticsContent");
            }
        }

        public bool UseTestRBOs
        {
            get
            {
                return m_bUseTestRBOs;
            }
            set
            {
                m_bUseTestRBOs = value;
                SendPropertyChanged("UseTestRBOs");
            }
        }

        public bool AlwaysShowMoreButtonOnFacets
        {
            get
            {
                return m_bAlwaysShowMoreButtonOnFacets;
            }
            set
            {
                m_bAlwaysShowMoreButtonOnFacets = value;
                SendPropertyChanged("AlwaysShowMoreButtonOnFacets");
            }
        }

        public bool ShowContentAsXML
        {
            get
            {
                return m_bShowContentAsXML;
            }
            set
            {
                m_bShowContentAsXML = value;
                SendPropertyChanged("ShowContentAsXML");
            }
        }
        #endregion
    }
}
