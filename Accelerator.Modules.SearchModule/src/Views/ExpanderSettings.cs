/*
 * Holds an expander's expanded flag and header text as plain properties. Their setters raise no
 * change notification, so a bound view is not told of later changes.
 */
namespace Accelerator.Modules.SearchModule.Views
{
    public class ExpanderSettings
    {
        /// <summary>
        /// The flag defaults to false and the header to null until they are set.
        /// </summary>
        bool myIsExpanded;
        string myHeader;
        public bool IsExpanded
        {
            get
            {
                return myIsExpanded;
            }
            set
            {
                myIsExpanded = value;
            }
        }
        public string Header
        {
            get
            {
                return myHeader;
            }
            set
            {
                myHeader = value;
            }
        }
        public ExpanderSettings()
        {
        }
    }
}
