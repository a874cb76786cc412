/*
 * Builds tooltip texts for navigation controls from localized strings. Next and Previous add their
 * shortcut keys; First and Last are plain strings. The static MakeToolTipText is also used by
 * DisplayTag for tag tooltips.
 */
using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces;

    using System.Windows;

    public class ToolTips
    {
        private ShortCutKeys m_shortCutKeys;

        public ToolTips(ShortCutKeys shortCutKeys)
        {
            m_shortCutKeys = shortCutKeys;
        }

        public string Next
        {
            get
            {
                // The key is read on each access, so a changed shortcut key shows on the next
                // read.
                return MakeToolTipText(RRes.Get("Review_Next"), m_shortCutKeys.AccessKeyNext);
            }
        }

        public string Previous
        {
            get
            {
                return MakeToolTipText(RRes.Get("Review_Previous"), m_shortCutKeys.AccessKeyPrevious);
            }
        }

        public string First
        {
            get
            {
                return RRes.Get("Review_FirstPage");
            }
        }

        public string Last
        {
            get
            {
                return RRes.Get("Review_LastPage");
            }
        }

        public static string MakeToolTipText(string baseTooltip, string accessKey)
        {
            // Without an access key the format uses only the base text, so the parsed key passed
            // as the second argument is ignored. With one, the localized format places both the
            // text and the key.
            string format = "{0}";
            if (!string.IsNullOrEmpty(accessKey))
            {
                format = RRes.Get("Review_ToolTipTextWithAccessKey");
            }

            return string.Format(format,
                                 baseTooltip,
                                 KeyParser.Parse(accessKey, ReviewViewHelpers.DefaultShortcutModifier).ToString());
        }
    }
}
