/*
 * Holds the reporting screen's view state in AccDataField wrappers that the presenter fills and
 * the views bind to. That state covers the report template list, the snapshot cache and the list
 * built from it, the selected and active snapshots, the date range, the parameter values and the
 * filter criteria. The constructor creates every wrapper once and registers two string validators
 * on the active snapshot's name and description. Each setter raises SendPropertyChanged only when
 * the wrapper object itself is replaced. Writes to a wrapper's Data go through the wrapper and
 * never reach these setters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.ReportingModule.UserControls;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ReportingModule.Views
{
    public class ReportDataModel : AccViewDataModel
    {
        private ReportCommands _viewCommands;
        private ReportActivity _currentActivity;
		private AccDataField<List<ReportTemplateEntity>> _reportTemplateList;
        private AccDataField<DateTime> _startDate;
		private AccDataField<DateTime> _endDate;
        private AccDataField<Dictionary<int,string>> _reportParameters;
        private AccDataField<Dictionary<int,string>> _selectedReportParameters;
        private AccDataField<List<ReportSnapshotEntity>> _reportSnapshotsToDelete;
        private AccDataField<ReportSnapshotEntity> _selectedReportSnapshot;
        private AccDataField<ObservableCollection<ReportSnapshotEntity>> _reportSnapshotList;
        private AccDataField<List<ReportSnapshotEntity>> _reportSnapshotsCache;
        private AccDataField<ReportSnapshotEntity> _activeReportSnapshot;
        private AccDataField<ReportsFilterCriteria> _selectedFilterCriteria;

        private AccDataField<bool> _isReportingInstalled;
     
        // Validation
        private AccValidationCollection _reportValidators = new AccValidationCollection();

        /// <summary>
        /// Some wrappers start with no value: the template list, the snapshot list and cache, the
        /// selected and active snapshots and the parameter values. The presenter checks the list
        /// and cache for null before use. The others start with usable values: an empty parameter
        /// dictionary, an empty delete list, empty filter criteria and a disconnected state.
        /// </summary>
        public ReportDataModel()
        {
            ReportTemplateList = new AccDataField<List<ReportTemplateEntity>>();
            // The default start date is seven days before the current time and the end date is now,
            // so the defaults cover the past week. The two dates are passed to
            // report creation without being compared.
            StartDate = new AccDataField<DateTime>(ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.UtcNow.Subtract(new TimeSpan(7, 0, 0, 0)));
			EndDate = new AccDataField<DateTime>(ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.UtcNow);
            ReportParameters = new AccDataField<Dictionary<int,string>>();
            SelectedReportParameters = new AccDataField<Dictionary<int,string>>(new Dictionary<int,string>());
            ReportSnapshotList = new AccDataField<ObservableCollection<ReportSnapshotEntity>>();
            ReportSnapshotsCache = new AccDataField<List<ReportSnapshotEntity>>();
            ReportSnapshotsToDelete = new AccDataField<List<ReportSnapshotEntity>>(new List<ReportSnapshotEntity>());
            SelectedReportSnapshot = new AccDataField<ReportSnapshotEntity>();
            ActiveReportSnapshot = new AccDataField<ReportSnapshotEntity>();
            SelectedFilterCriteria = new AccDataField<ReportsFilterCriteria>(new ReportsFilterCriteria());
            IsReportingInstalled = new AccDataField<bool>(false);

            // The property path is a string resolved against this model, so renaming
            // ActiveReportSnapshot or the entity's Name breaks it without any compile error. Its
            // severity is Error, unlike the description's None.
            ValidReportName = new AccStringValidation(this,
                                                      "ActiveReportSnapshot.Data.Name",
                                                      "tblReports.Name",
                                                      MyRes.Get("View_ReportName_Text"), 
                                                      ValidateSeverity.Error, 
                                                      "", 
                                                      new AccValidationPredicate(RegExpressions.ValidReportName, MyRes.Get("View_NameValidation_Text"), false));
            // The description has severity None, so it may be left blank. Any text that is entered
            // must still match RegExpressions.ValidDescription.
            ValidReportDescription = new AccStringValidation(this, "ActiveReportSnapshot.Data.Description", "", MyRes.Get("View_ReportDescription_Text"), ValidateSeverity.None, "", 
                new AccValidationPredicate(RegExpressions.ValidDescription, MyRes.Get("View_DescriptionValidation_Text"), false));
            // The presenter uses both validators through this collection. It calls Validate on
            // create and save, checks ContainsErrors before the server call and passes server
            // failures to HandleServerException.
            _reportValidators.Add(ValidReportName);
            _reportValidators.Add(ValidReportDescription);
        }

		/// <summary>
		/// These are plain properties with no change notification, and the constructor sets each
		/// once.
		/// </summary>
		public AccStringValidation ValidReportName { get; set; }
        public AccStringValidation ValidReportDescription { get; set; }

		public AccValidationCollection ReportValidators
		{
		    get { return _reportValidators; }
		}

        /// <summary>
        /// The presenter's InitialiseViewDataModel assigns this with commands built from its
        /// CommandDefinitions.
        /// </summary>
        public ReportCommands ViewCommands
        {
		   get 
            { 
                return _viewCommands; 
            }

		   set 
            {
                _viewCommands = value;
                SendPropertyChanged("ViewCommands");
            }
        }

        /// <summary>
        /// The presenter's SetCurrentView writes this value, and the command enablers and the list
        /// rebuild branch on it.
        /// </summary>
        public ReportActivity CurrentActivity
        {
		   get 
            { 
                return _currentActivity; 
            }

		   set 
            {
                _currentActivity = value;
                SendPropertyChanged("CurrentActivity");
            }
        }

        /// <summary>
        /// The presenter loads this list once and sorts it by MenuName. Its first entry sets a new
        /// report's type, and a null or empty list makes each refresh treat reporting as
        /// disconnected.
        /// </summary>
        public AccDataField<List<ReportTemplateEntity>> ReportTemplateList
        {
		   get 
            { 
                return _reportTemplateList; 
            }

		   set 
            {
                _reportTemplateList = value;
                SendPropertyChanged("ReportTemplateList");
            }
        }

        public AccDataField<DateTime> StartDate
        {
		   get 
            { 
                return _startDate; 
            }

		   set 
            {
                _startDate = value;
                SendPropertyChanged("StartDate");
            }
        }

		public AccDataField<DateTime> EndDate
		{
			get
			{
				return _endDate;
			}

			set
			{
				_endDate = value;
				SendPropertyChanged("EndDate");
			}
		}

        /// <summary>
        /// The GetParameters command replaces this whole with the values the service returns for
        /// the command's int parameter.
        /// </summary>
        public AccDataField<Dictionary<int,string>> ReportParameters
        {
		   get 
            { 
                return _reportParameters; 
            }

		   set 
            {
                _reportParameters = value;
                SendPropertyChanged("ReportParameters");
            }
        }

        /// <summary>
        /// This starts as an empty dictionary and is passed as it stands to CreateReportSnapshot on
        /// save.
        /// </summary>
        public AccDataField<Dictionary<int,string>> SelectedReportParameters
        {
		   get 
            { 
                return _selectedReportParameters; 
            }

		   set 
            {
                _selectedReportParameters = value;
                SendPropertyChanged("SelectedReportParameters");
            }
        }

        /// <summary>
        /// A non-empty list enables Delete, and more than one entry also stops the list from being
        /// rebuilt on refresh. The presenter deletes a copy of this list.
        /// </summary>
        public AccDataField<List<ReportSnapshotEntity>> ReportSnapshotsToDelete
        {
		   get 
            { 
                return _reportSnapshotsToDelete; 
            }

		   set 
            {
                _reportSnapshotsToDelete = value;
                SendPropertyChanged("ReportSnapshotsToDelete");
            }
        }

        /// <summary>
        /// After each rebuild this is set again by matching Name, or to the first entry when
        /// nothing matches.
        /// </summary>
        public AccDataField<ReportSnapshotEntity> SelectedReportSnapshot
        {
		   get 
            { 
                return _selectedReportSnapshot; 
            }

		   set 
            {
                _selectedReportSnapshot = value;
                SendPropertyChanged("SelectedReportSnapshot");
            }
        }

        /// <summary>
        /// This collection is cleared and refilled in place from the cache on the UI thread, and
        /// its default collection view carries the filter.
        /// </summary>
        public AccDataField<ObservableCollection<ReportSnapshotEntity>> ReportSnapshotList
        {
		   get 
            { 
                return _reportSnapshotList; 
            }

		   set 
            {
                _reportSnapshotList = value;
                SendPropertyChanged("ReportSnapshotList");
            }
        }
        /// <summary>
        /// The presenter's background worker writes this under a lock, and the list is rebuilt from
        /// it. Local adds and removes change it together with the list.
        /// </summary>
        public AccDataField<List<ReportSnapshotEntity>> ReportSnapshotsCache
        {
		   get 
            { 
                return _reportSnapshotsCache; 
            }

		   set 
            {
                _reportSnapshotsCache = value;
                SendPropertyChanged("ReportSnapshotsCache");
            }
        }

        /// <summary>
        /// This is the entity edited in Create and the target of both validators, and it is set to
        /// null when the list becomes empty.
        /// </summary>
        public AccDataField<ReportSnapshotEntity> ActiveReportSnapshot
        {
		   get 
            { 
                return _activeReportSnapshot; 
            }

		   set 
            {
                _activeReportSnapshot = value;
                SendPropertyChanged("ActiveReportSnapshot");
            }
        }

        /// <summary>
        /// Its Enabled flag is the filter's on/off state. The filter command toggles it and
        /// activity switches also set it.
        /// </summary>
        public AccDataField<ReportsFilterCriteria> SelectedFilterCriteria
        {
		   get 
            { 
                return _selectedFilterCriteria; 
            }

		   set 
            {
                _selectedFilterCriteria = value;
                SendPropertyChanged("SelectedFilterCriteria");
            }
        }
    
        /// <summary>
        /// Each completed refresh updates this flag. When it differs from the newly found
        /// connection state, the next run reloads the cache in full.
        /// </summary>
        public AccDataField<bool> IsReportingInstalled
        {
		   get 
            { 
                return _isReportingInstalled; 
            }

		   set 
            {
                _isReportingInstalled = value;
                SendPropertyChanged("IsReportingInstalled");
            }
        }
    }
}
