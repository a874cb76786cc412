using System;

namespace ALRIDEX.Accelerator.Interfaces.RuleBuilder
{
    /// <summary>
    /// Class that stores the user preferences for Rulebuilder.
    /// </summary>
    [Serializable]
    public class RulebuilderPreferences : NotifyPropertyChanged
    {
        /// <summary>
        /// The only property here that raises no change notification when set.
        /// </summary>
        private int m_version = 1;
        /// <summary>
        /// Gets or sets the version of the preferences.
        /// </summary>
        /// <value>The version.</value>
        public int Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        /// <summary>
        /// -1 until set, the same unset marker the service types use for IDs.
        /// </summary>
        private int m_onBehalfOfID = -1;
        /// <summary>
        /// Gets or sets the on behalf of ID.
        /// </summary>
        /// <value>The on behalf of ID.</value>
        public int OnBehalfOfID
        {
            get { return m_onBehalfOfID; }
            set 
            { 
                m_onBehalfOfID = value;
                // Raised on every set, even when the value is unchanged.
                SendPropertyChanged("OnBehalfOfID");
            }
        }

        /// <summary>
        /// Field initializers run only on construction; binary deserialization takes the value from
        /// the stream instead.
        /// </summary>
        private bool m_showHint = true;
        /// <summary>
        /// Gets or sets a value indicating whether [show hint].
        /// </summary>
        /// <value><c>true</c> if [show hint]; otherwise, <c>false</c>.</value>
        public bool ShowHint
        {
            get { return m_showHint; }
            set
            {
                m_showHint = value;
                SendPropertyChanged("ShowHint");
            }
        }
    }
}
