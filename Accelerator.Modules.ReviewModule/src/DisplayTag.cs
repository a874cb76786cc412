/*
 * A view model for one tag shown against the current item. It records whether the tag is applied
 * now, whether it was applied originally, and whether a rule applied it, and it builds a tooltip
 * from the tag's text and access key. It also holds a group expansion state that is stored per
 * group ID in a static map rather than per instance, so every tag of the same group sees the same
 * expanded or collapsed state.
 */
namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Interfaces;

    using System.Collections.Generic;
    using System.ComponentModel;

    public class DisplayTag : NotifyPropertyChanged
    {
        #region Member vars
        
        /// <summary>
        /// Static and keyed by group ID, so expanding or collapsing a group through one tag affects
        /// every tag of that group, in every instance.
        /// </summary>
        private static Dictionary<int, bool> sm_groupIsExpanded = new Dictionary<int, bool>();
        private TagWithGroup m_tagWithGroup;
        /// <summary>
        /// Nullable, so besides true and false the applied state can be left unset.
        /// </summary>
        private bool? m_bAppliedToCurrentItem;
        private bool? m_bOriginallyAppliedToCurrentItem;
        private bool m_bAppliedByRule;
        private string m_toolTip;

        #endregion
        
        public DisplayTag(TagWithGroup tagWithGroup)
		{
			m_tagWithGroup = tagWithGroup;
            var tag = tagWithGroup.Tag;
            // The tooltip is built once here, from the description or from the name when the
            // description is null or empty, plus the access key. A later TagWithGroup set does not
            // rebuild it, and a null tagWithGroup or Tag throws here.
            m_toolTip = ToolTips.MakeToolTipText(string.IsNullOrEmpty(tag.Description) ? tag.Name : tag.Description, tag.AccessKey);
		}
		
        #region Properties

        public TagWithGroup TagWithGroup
        {
            get
            {
                return m_tagWithGroup;
            }
            set
            {
                m_tagWithGroup = value;
                SendPropertyChanged("TagWithGroup");
            }
        }

        public bool? AppliedToCurrentItem
        {
            get
            {
                return m_bAppliedToCurrentItem;
            }
            set
            {
                m_bAppliedToCurrentItem = value;
                SendPropertyChanged("AppliedToCurrentItem");
            }
        }

        public bool? OriginallyAppliedToCurrentItem
        {
            get
            {
                return m_bOriginallyAppliedToCurrentItem;
            }
            set
            {
                m_bOriginallyAppliedToCurrentItem = value;
                SendPropertyChanged("OriginallyAppliedToCurrentItem");
            }
        }

        public bool AppliedByRule
        {
            get
            {
                return m_bAppliedByRule;
            }
            set
            {
                m_bAppliedByRule = value;
                SendPropertyChanged("AppliedByRule");
            }
        }

        public string ToolTip
        {
            get
            {
                return m_toolTip;
            }
        }

        public bool IsGroupExpanded
        {
            get
            {
                // A group with no stored entry reads as expanded. For example, group 7 reads true
                // until some tag of group 7 sets it to false.
                return !sm_groupIsExpanded.ContainsKey(GroupID) || sm_groupIsExpanded[GroupID];
            }
            set
            {
                sm_groupIsExpanded[GroupID] = value;
                SendPropertyChanged("IsExpanded");
            }
        }

        public int GroupID
        {
            get
            {
                if (m_tagWithGroup != null && m_tagWithGroup.Group != null)
                {
                    return m_tagWithGroup.Group.ID;
                }

                // Every tag without a group shares the key -1 in the expansion map.
                return -1;
            }
        }

        #endregion
    }
}
