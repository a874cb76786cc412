using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings
{
    /// -----------------------------------------------------------------------------
    /// Project    : Accelerator
    /// Class      : ConfigurationModule.ConfigurationSettingsTemplateSelector
    /// -----------------------------------------------------------------------------
    /// <summary>
    /// The template selector class for ConfigurationSettingEntity Data Type Template Selector.
    /// </summary>
    /// -----------------------------------------------------------------------------
    public class ConfigurationSettingsTemplateSelector : DataTemplateSelector
    {

        #region -- Fields ------------------------------------

        private DataTemplate _listViewItemString;
        private DataTemplate _listViewItemBoolean;
        private DataTemplate _listViewItemDate;
        private DataTemplate _listViewItemTime;
        private DataTemplate _listViewItemFile;

        #endregion

        #region -- Properties --------------------------------

        /// <summary>
        /// Template for ListView Item of type string Configuration Setting.
        /// </summary>
        public DataTemplate ListViewItemString
        {
            get
            {
                return _listViewItemString;
            }
            set
            {
                _listViewItemString = value;
            }
        }

        /// <summary>
        /// Template for ListView Item of type boolean Configuration Setting.
        /// </summary>
        public DataTemplate ListViewItemBoolean
        {
            get
            {
                return _listViewItemBoolean;
            }
            set
            {
                _listViewItemBoolean = value;
            }
        }

        /// <summary>
        /// Template for ListView Item of type Date Configuration Setting.
        /// </summary>
        public DataTemplate ListViewItemDate
        {
            get
            {
                return _listViewItemDate;
            }
            set
            {
                _listViewItemDate = value;
            }
        }

        /// <summary>
        /// Template for ListView Item of type Time Configuration Setting.
        /// </summary>
        public DataTemplate ListViewItemTime
        {
            get
            {
                return _listViewItemTime;
            }
            set
            {
                _listViewItemTime = value;
            }
        }

        /// <summary>
        /// Template for ListView Item of type File Configuration Setting.
        /// </summary>
        public DataTemplate ListViewItemFile
        {
            get
            {
                return _listViewItemFile;
            }
            set
            {
                _listViewItemFile = value;
            }
        }

        #endregion

        /// <summary>
        /// Select the template for the item based on the datatype name
        /// </summary>
        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            ConfigurationSettingEntity setting = item as ConfigurationSettingEntity;
            if (setting != null)
            {
                // TypeID is cast straight to the enum, so an unknown value falls through to the
                // default case.
                DataTypeEnum dataTypeEnum = (DataTypeEnum)setting.TypeID;
                switch (dataTypeEnum)
                {
                    // Integer, Long, Text and any type not listed here use the text box template,
                    // which is where integer and string validation happens.
                    case DataTypeEnum.Boolean:
                        return ListViewItemBoolean;
                    case DataTypeEnum.Date:
                    case DataTypeEnum.DateTime:
                        return ListViewItemDate;
                    case DataTypeEnum.File:
                        return ListViewItemFile;
                    case DataTypeEnum.Time:
                        return ListViewItemTime;
                    case DataTypeEnum.String:
                    default:
                        return ListViewItemString;
                }
            }
            // Items that are not settings get the base behaviour, which returns no template.
            return base.SelectTemplate(item, container);
        }

    }
}
