/*
 * Carries one marking request: a mark ID, a facet value and a set of tag operations. As a struct
 * it is copied on assignment, and ToString passes a copy of itself to
 * TraceHelpers.GetPropsForTrace for its text.
 */
namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces;

    public struct MarkByFacetData
    {
        #region Properties
        
        public int MarkID
        {
            get;
            set;
        }

        public Accelerator.Client.Common.FacetValue FacetValue
        {
            get;
            set;
        }

        public TagOperationCollection TagOperations
        {
            get;
            set;
        }

        #endregion

        #region Object overrides

        public override string ToString()
        {
            return TraceHelpers.GetPropsForTrace(this);
        }
        #endregion
    }
}
