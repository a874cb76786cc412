/*
 * Routed event arguments that carry a free-form Name string and an untyped Tag object alongside
 * the usual routing data. Both can be set through the constructor or later through the properties;
 * the parameterless constructor leaves them null.
 */
using System.Windows;

namespace Accelerator.Client.Review
{
    public class ReviewRoutedEventArgs : RoutedEventArgs
    {
        #region Data

        private string m_name;
        private object m_tag;

        #endregion // Data

        #region Constructors

        public ReviewRoutedEventArgs()
        {
        }

        public ReviewRoutedEventArgs(string name, object tag)
        {
            m_name = name;
            m_tag = tag;
        }

        #endregion // Constructors

        #region Properties

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public object Tag
        {
            get { return m_tag; }
            set { m_tag = value; }
        }

        #endregion // Properties
    }
}
