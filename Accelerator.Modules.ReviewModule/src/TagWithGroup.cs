/*
 * Pairs a marking entity with its marking group. DisplayTag reads Group for its expansion key and
 * uses -1 when the group is null. The constructor takes the group first, then the tag.
 */
namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Interfaces;

    public class TagWithGroup
    {
        #region Member vars

        private MarkingEntity m_tag;
        private MarkingGroupEntity m_group;

        #endregion

        public TagWithGroup(MarkingGroupEntity group, MarkingEntity tag)
		{
			m_group = group;
            m_tag = tag;
        }

        #region Properties

        public MarkingEntity Tag
        {
            get
            {
                return m_tag;
            }
            set
            {
                m_tag = value;
            }
        }

        public MarkingGroupEntity Group
        {
            get
            {
                return m_group;
            }
            set
            {
                m_group = value;
            }
        }

        #endregion
    }
}
