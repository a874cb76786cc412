/*
 * View data model for choosing where search results go: an existing destination from a folder
 * list, a new folder name, or an export directory with an item ID prefix and zero padding. Every
 * setter raises property-changed so bindings refresh. The prefix and padding setters also raise it
 * for the computed ExportExample preview, which has no setter of its own. The constructor
 * registers a string validation on DestinationFolder in Targetvalidators, with Error severity and
 * a localized prompt asking for a new folder name.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Search;

namespace Accelerator.Modules.SearchModule.Views
{
    public class ResultsDestinationData : AccViewDataModel
    {
        private bool myIsNewFolderChecked;
        private string myDestinationFolder;
        private string myExportDirectory;
        List<NameIDEntity<int>> myFoldersListForDestination;
        string myResultsDestinationText;
        public AccStringValidation Valid_DestinationFolder { get; set; }
        /// <summary>
        /// Starts as an entity with ID 0 and an empty name rather than null, so the getter returns
        /// an object before any destination is chosen.
        /// </summary>
        NameIDEntity<int> myResultsDestination = new NameIDEntity<int>(0, "");

        public AccValidationCollection Targetvalidators
        {
            get { return _targetvalidators; }
            set { _targetvalidators = value; }
        }
        /// <summary>
        /// This field is initialized at its declaration, and field initializers run before the
        /// constructor body. The constructor's Add on Targetvalidators therefore works on a
        /// collection that already exists.
        /// </summary>
        AccValidationCollection _targetvalidators = new AccValidationCollection();

        public ResultsDestinationData()
        {
            Valid_DestinationFolder = new AccStringValidation(this, "DestinationFolder", "DestinationFolder", MyRes.Get("NewFolder_Text"), ValidateSeverity.Error, MyRes.Get("PleaseSupplyANewFolderName"));
            Targetvalidators.Add(Valid_DestinationFolder);
        }

        public bool IsNewFolderChecked
        {
            get { return myIsNewFolderChecked; }
            set
            {
                myIsNewFolderChecked = value;
                SendPropertyChanged("IsNewFolderChecked");
            }
        }

        public string ExportDirectory
        {
            get { return myExportDirectory; }
            set
            {
                myExportDirectory = value;
                SendPropertyChanged("ExportDirectory");
            }
        }

        public string DestinationFolder
        {
            get { return myDestinationFolder; }
            set
            {
                myDestinationFolder = value;
                SendPropertyChanged("DestinationFolder");
            }
        }

        public NameIDEntity<int> ResultsDestination
        {
            get { return myResultsDestination; }
            set
            {
                myResultsDestination = value;
                // A null value is still stored, but no change notification is raised for it.
                if (value != null)
                {
                    SendPropertyChanged("ResultsDestination");
                }
            }
        }

        public List<NameIDEntity<int>> FoldersListForDestination
        {
            get { return myFoldersListForDestination; }
            set
            {
                myFoldersListForDestination = value;
                SendPropertyChanged("FoldersListForDestination");
            }
        }

        public string ResultsDestinationText
        {
            get { return myResultsDestinationText; }
            set
            {
                myResultsDestinationText = value;
                SendPropertyChanged("ResultsDestinationText");
            }
        }

        /// <summary>
        /// With these defaults the ExportExample preview reads ABC000001.
        /// </summary>
        string myItemIDPadding = "6";
        string myItemIDPrefix = "ABC";

        public string ItemIDPadding
        {
            get { return myItemIDPadding; }
            set
            {
                myItemIDPadding = value;
                SendPropertyChanged("ItemIDPadding");
                SendPropertyChanged("ExportExample");
            }
        }

        public string ItemIDPrefix
        {
            get { return myItemIDPrefix; }
            set
            {
                myItemIDPrefix = value;
                SendPropertyChanged("ItemIDPrefix");
                SendPropertyChanged("ExportExample");
            }
        }

        public string ExportExample
        {
            get
            {
                // Builds a standard numeric format from the padding text. For example, padding 6
                // gives D6, and an empty padding gives plain D, which adds no zeros.
                string paddingString = String.Format("D{0}", ItemIDPadding);
                // Formats the number 1 with that format. D6 gives 000001 and D3 gives 001, so
                // prefix ABC with padding 3 previews as ABC001.
                string itemIDNumber = (1).ToString(paddingString);
                return String.Format("{0}{1}", ItemIDPrefix, itemIDNumber);
            }
        }
        
    }
}
