/*
 * Pairs an exception with the reading pane tab it arose on, so an error can be reported against
 * that tab. Both are settable and raise no change notifications.
 */
using System;

namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Interfaces.Review;

    public class ReadingPaneError
    {
        private EReadingPaneTab m_readingPaneTab;
        private Exception m_error;

        public ReadingPaneError(EReadingPaneTab tab, Exception ex)
        {
            m_readingPaneTab = tab;
            m_error = ex;
        }

        #region Properties

        public EReadingPaneTab Tab
        {
            get
            {
                return m_readingPaneTab;
            }
            set
            {
                m_readingPaneTab = value;
            }
        }

        public Exception Error
        {
            get
            {
                return m_error;
            }
            set
            {
                m_error = value;
            }
        }

        #endregion
    }
}
