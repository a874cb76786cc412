using System.ComponentModel;
using System.Windows.Controls;

namespace Accelerator.Client.Common
{
    public class SortableGridViewColumn : GridViewColumn
    {
        /// <summary>
        /// Plain fields without change notification, so bindings read them once and miss later
        /// changes.
        /// </summary>
        private string m_sortColumn;
        private string m_id;

        public string SortColumn
        {
            get { return m_sortColumn; }
            set { m_sortColumn = value; }
        }

        public string ID
        {
            get { return m_id; }
            set { m_id = value; }
        } 

        /// <summary>
        /// The column's own change notifications (Width, Header, ...) made public, so a view can
        /// keep a column's width when the user resizes it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { ((INotifyPropertyChanged)this).PropertyChanged += value; }
            remove { ((INotifyPropertyChanged)this).PropertyChanged -= value; }
        }
    }
}
