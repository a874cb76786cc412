/*
 * Carries an optional review filter as startup data; it is null until set.
 */
namespace Accelerator.Client.Review
{
    using Accelerator.Client.Common;

    public class ReviewInitialisationData
    {
        public ReviewInitialisationData()
        {
        }

        #region Properties

        public ReviewFilter ReviewFilter
        {
            get;
            set;
        }

        #endregion
    }
}
