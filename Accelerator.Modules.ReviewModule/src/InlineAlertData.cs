using ALRIDEX.Accelerator.Interfaces;


namespace Accelerator.Client.Review
{
    /// <summary>
    /// Data transfer object for maintaining the visibility, message details and suppression status of the
    /// inline alert control.
    /// </summary>
    public class InlineAlertData : NotifyPropertyChanged
    {
        #region Member Variables

        private bool    m_bVisible;             // Flag to indicate whether the inline alert is currently visible (i.e. has been requested to appear)
        private bool    m_bSuppressed;          // Flag to indicate whether we are suppressing the visibility of the inline alert (can't just use m_bVisible because the requirements specify that new alerts can be cached whilst suppressted and therefore need to be re-displayed when no longer suppressed)
        private string  m_message;              // No distinction is made within the control between different kinds of alert (i.e. informational, warning, error) - the message displayed is always a generic, user friendly form, with detail available on a link
        private string  m_details;              // The detailed technical message that is shown via a link rather than cluttering the inline alert itself

        #endregion

        #region Properties

        /// <summary>
        /// Flag to indicate whether the inline alert is currently visible (i.e. has been requested to appear and has no outstanding 'Suppressed' requests pending)
        /// </summary>
        public bool IsVisible
        {
            get
            {
                // Suppression only masks the alert. m_bVisible is kept, so clearing IsSuppressed
                // shows again any alert that was requested in the meantime.
                return !m_bSuppressed && m_bVisible;
            }

            set
            {
                // The stored flag is updated even while suppressed, so the getter may still return
                // false after setting true.
                m_bVisible = value;
                SendPropertyChanged("IsVisible");
            }
        }

        /// <summary>
        /// Summary/descrption that is shown in the inline alert itself.  Regardless of the kind of alert (i.e. informational, warning, error) the text should be already localized, 
        /// suitable for end users and fit within the bounds of the inline alert control
        /// </summary>
        public string Message
        {
            get
            {
                return m_message;
            }
            set
            {
                m_message = value;
                SendPropertyChanged("Message");
            }
        }

        /// <summary>
        /// The technical message that is displayed only when a user clicks on the link to request more detail
        /// </summary>
        public string Details
        {
            get
            {
                return m_details;
            }
            set
            {
                m_details = value;
                SendPropertyChanged("Details");
            }
        }

        /// <summary>
        /// Flag set true when we are explicitly requested to suppress the inline alert currently - 
        /// </summary>
	    public bool IsSuppressed
	    {
		    get
            {
                return m_bSuppressed;
            }
            set
            {
                m_bSuppressed = value;
                SendPropertyChanged("IsSuppressed");    // Fire notifications for both IsSuppressed and IsVisible because they depend on each other
                SendPropertyChanged("IsVisible");
            }
	    }

        #endregion
    }
}
