using System;
using System.Data;
using System.Windows.Controls;
using System.Windows.Data;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Search;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;


namespace Accelerator.Client.SearchAttributes
{
    // Localization
    public class ResExtension : ResourceExtension
    {
        public ResExtension(string name) : base(name) { }

        protected override System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The resource manager is resolved lazily on first read, so a value assigned
                // through the setter takes precedence over the module's own resources until it is
                // set back to null.
                if (m_resourceManager == null)
                {
                    m_resourceManager = SearchAttributesModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set { m_resourceManager = value; }
        }
    }

    public class MyRes
    {
        /// <summary>
        /// Get the resource for the given resource id name.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <returns>String.</returns>
        public static string Get(string name)
        {
            // A new extension is created on each call, and ProvideValue receives a null service
            // provider, so the lookup must not depend on a target object or property.
            ResExtension ext = new ResExtension(name);
            // The cast assumes the resource stored under this name is a string; a resource of any
            // other type makes it throw.
            return (string)ext.ProvideValue(null);
        }
    }

    /// <summary>
    /// Data model to be used by the Search Attributes Page Viewer.
    /// </summary>
    public class SearchAttributesViewDataModel : AccViewDataModel
    {
        private SearchAttributesViewCommands m_viewCommands;
        private BindingListCollectionView m_searchAttributes;
        /// <summary>
        /// Holds templates that are copied to create new attributes; it is a separate data set from
        /// the one behind SearchAttributes.
        /// </summary>
        private CustomAttributeDS m_searchAttributeTemplates;
        private EditableAttributeProperties m_editableAttributePropeties;
        private CustomAttributeDS.ValueRow[] m_values;
        private bool m_bAllowAdvancedOperators;
        private bool m_bEditMode;


        /// <summary>
        /// View commands for the Search Attribute View
        /// </summary>
        public SearchAttributesViewCommands ViewCommands
        {
            get { return m_viewCommands; }
            set
            {
                m_viewCommands = value;
                // The name passed to SendPropertyChanged must match the property name exactly, or
                // bindings to this property will not update. The same applies to every setter in
                // this file.
                SendPropertyChanged("ViewCommands");
            }
        }

        /// <summary>
        /// Data source for the list of the all Search Attributes.
        /// </summary>
        public BindingListCollectionView SearchAttributes
        {
            get { return m_searchAttributes; }
            set
            {
                m_searchAttributes = value;
                SendPropertyChanged("SearchAttributes");
            }
        }

        /// <summary>
        /// Search Attribute data set.
        /// </summary>
        public CustomAttributeDS SearchAttributesDS
        {
            get
            {
                // This cast holds only while SearchAttributes wraps a DataView; a collection view
                // over any other source makes this getter throw InvalidCastException. It also
                // throws NullReferenceException if SearchAttributes has not been assigned yet.
                DataView view = (DataView)SearchAttributes.SourceCollection;
                // The data set is reached through the view's table rather than stored separately,
                // so it always follows whatever SearchAttributes currently wraps.
                return (CustomAttributeDS)view.Table.DataSet;
            }
        }

        /// <summary>
        /// Search Attribute Templates.
        /// Used to create search attributes by copying the templates.
        /// </summary>
        public CustomAttributeDS SearchAttributeTemplates
        {
            get { return m_searchAttributeTemplates; }
            set
            {
                m_searchAttributeTemplates = value;
                SendPropertyChanged("SearchAttributeTemplates");
            }
        }

        /// <summary>
        /// Flag to indicate the Edit Mode.
        /// </summary>
        public bool EditMode
        {
            get { return m_bEditMode; }
            set
            {
                m_bEditMode = value;
                SendPropertyChanged("EditMode");
            }
        }

        /// <summary>
        /// Gets the selected search attribute in the list.
        /// </summary>
        public CustomAttributeDS.CustomAttributeRow SelectedAttribute
        {
            get
            {
                // Computed on each read from the view's current position, so no change
                // notification is raised for it; bindings that show the selection need to refresh
                // when the current item changes.
                CustomAttributeDS.CustomAttributeRow row = null;
                // CurrentItem is null when the view is empty or positioned before the first or
                // after the last item; in that case the property returns null rather than
                // throwing, so callers must check for null before editing the selection.
                DataRowView drv = (DataRowView)SearchAttributes.CurrentItem;
                if(drv != null)
                    row = (CustomAttributeDS.CustomAttributeRow)drv.Row;

                return row;
            }
        }

        /// <summary>
        /// Flags to indicate the showing of the search attribute properties in the edit window.
        /// </summary>
        public EditableAttributeProperties EditableAttributeProperties
        {
            get { return m_editableAttributePropeties; }
            set
            {
                m_editableAttributePropeties = value;
                SendPropertyChanged("EditableAttributeProperties");
            }
        }

        /// <summary>
        /// Search attribute values.
        /// </summary>
        public CustomAttributeDS.ValueRow[] Values
        {
            get { return m_values; }
            set
            {
                // The array reference is replaced as a whole; changing its elements in place
                // raises no notification, so assign a new array to refresh the bound view.
                m_values = value;
                SendPropertyChanged("Values");
            }
        }

        /// <summary>
        /// Indicates if advanced operators are allowed to use.
        /// </summary>
        public bool AllowAdvancedOperators
        {
            get { return m_bAllowAdvancedOperators; }
            set
            {
                m_bAllowAdvancedOperators = value;
                SendPropertyChanged("AllowAdvancedOperators");
            }
        }
    }

    /// <summary>
    /// Each flag decides whether the matching property of a search attribute is shown in the edit
    /// window. All flags start false, so nothing is shown until they are set.
    /// </summary>
    public class EditableAttributeProperties : NotifyPropertyChanged
    {
        private bool m_bSize;
        private bool m_bColumnSize;
        private bool m_bMultipleSelection;
        private bool m_bMandatory;
        private bool m_bOperator;
        private bool m_bValues;
        private bool m_bDefaultValue;
        private bool m_bErrorMessage;
        private bool m_bDateAndNumberTypesAllowed;
        private bool m_bType_CheckBox;
        private bool m_bType_MultiLineText;
        private bool m_bType_ListBox;


        public bool Size
        {
            get { return m_bSize; }
            set
            {
                m_bSize = value;
                SendPropertyChanged("Size");
            }
        }

        public bool ColumnSize
        {
            get { return m_bColumnSize; }
            set
            {
                m_bColumnSize = value;
                SendPropertyChanged("ColumnSize");
            }
        }

        public bool MultipleSelection
        {
            get { return m_bMultipleSelection; }
            set
            {
                m_bMultipleSelection = value;
                SendPropertyChanged("MultipleSelection");
            }
        }

        public bool Mandatory
        {
            get { return m_bMandatory; }
            set
            {
                m_bMandatory = value;
                SendPropertyChanged("Mandatory");
            }
        }

        public bool Operator
        {
            get { return m_bOperator; }
            set
            {
                m_bOperator = value;
                SendPropertyChanged("Operator");
            }
        }

        /// <summary>
        /// Notifies under the name "Values", which is also a property of
        /// SearchAttributesViewDataModel. Handlers that check only the name must also check the
        /// sender.
        /// </summary>
        public bool Values
        {
            get { return m_bValues; }
            set
            {
                m_bValues = value;
                SendPropertyChanged("Values");
            }
        }

        public bool DefaultValue
        {
            get { return m_bDefaultValue; }
            set
            {
                m_bDefaultValue = value;
                SendPropertyChanged("DefaultValue");
            }
        }

        public bool ErrorMessage
        {
            get { return m_bErrorMessage; }
            set
            {
                m_bErrorMessage = value;
                SendPropertyChanged("ErrorMessage");
            }
        }

        public bool DateAndNumberTypesAllowed
        {
            get { return m_bDateAndNumberTypesAllowed; }
            set
            {
                m_bDateAndNumberTypesAllowed = value;
                SendPropertyChanged("DateAndNumberTypesAllowed");
            }
        }

        public bool Type_CheckBox
        {
            get { return m_bType_CheckBox; }
            set
            {
                m_bType_CheckBox = value;
                SendPropertyChanged("Type_CheckBox");
            }
        }

        public bool Type_MultiLineText
        {
            get { return m_bType_MultiLineText; }
            set
            {
                m_bType_MultiLineText = value;
                SendPropertyChanged("Type_MultiLineText");
            }
        }

        public bool Type_ListBox
        {
            get { return m_bType_ListBox; }
            set
            {
                m_bType_ListBox = value;
                SendPropertyChanged("Type_ListBox");
            }
        }
    }

    /// <summary>
    /// Enum to describe all different types of available Search Attribute View Commands.
    /// </summary>
    public enum SearchAttributesViewCommandNames
    {
        /// <summary>
        /// Creates search attribute in the list page viewer.
        /// </summary>
        SearchAttributesView_Create,
        /// <summary>
        /// Deletes selected search attribute in the list page viewer.
        /// </summary>
        SearchAttributesView_Delete,
        /// <summary>
        /// Updates selected search attribute in the list page viewer.
        /// </summary>
        SearchAttributesView_Save,
        /// <summary>
        /// Cancels the update.
        /// </summary>
        SearchAttributesView_Cancel,
        /// <summary>
        /// Creates a new value in the search attribute.
        /// </summary>
        SearchAttributesView_NewValue,
        /// <summary>
        /// Deletes selected value in the search attribute.
        /// </summary>
        SearchAttributesView_DeleteValue
    }
}
