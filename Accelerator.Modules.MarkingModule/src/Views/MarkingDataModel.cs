using System;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;
using System.Collections.Generic;

namespace Accelerator.Modules.MarkingModule.Views
{
	/// <summary>
	/// The DataModel for the MarkingView - holds all its data fields
	/// </summary>
	public class MarkingDataModel : AccViewDataModel
	{
		private int _currentCase;
		private MarkingCommands _viewCommands;
		private MarkingActivity _currentActivity;

		// data for controls
		private AccDataField<List<MarkingStatusEntity>> _markingStatusList;
		private AccDataField<ObservableCollection<MarkingBaseEntity>> _applicationMarkingList;
		private AccDataField<ObservableCollection<MarkingBaseEntity>> _caseMarkingList;
		private AccDataField<MarkingBaseEntity> _selectedMarking;
		private AccDataField<MarkingBaseEntity> _activeMarking;
		private AccDataField<string> _newMultiValueTagName;

		// validation
		private AccValidationCollection _markingValidators = new AccValidationCollection();
		private AccValidationCollection _multiValueTagValidators = new AccValidationCollection();
		public MarkingDataModel()
		{
			// initialize the data fields
			MarkingStatusList = new AccDataField<List<MarkingStatusEntity>>();
			ApplicationMarkingList = new AccDataField<ObservableCollection<MarkingBaseEntity>>();
			CaseMarkingList = new AccDataField<ObservableCollection<MarkingBaseEntity>>();
			SelectedMarking = new AccDataField<MarkingBaseEntity>();
			ActiveMarking = new AccDataField<MarkingBaseEntity>();
			NewMultiValueTagName = new AccDataField<string>();
			
			// define validators
			AccValidationPredicate[] namePredicates = { new AccValidationPredicate(RegExpressions.ValidMarkingName, MyRes.Get("View_NameValidation_Text"), false) };
			AccValidationPredicate[] descriptionPredicates = { new AccValidationPredicate(RegExpressions.ValidDescription, MyRes.Get("View_DescriptionValidation_Text"), false) };
			// The marking name is required and is bound by path to the active marking's Name; the
			// table column name ties it to the stored field.
			ValidMarkingName = new AccStringValidation(this, "ActiveMarking.Data.Name", "tblMarking.Name", MyRes.Get("View_MarkingName_Text"), ValidateSeverity.Error, "", namePredicates);
			// The description has no table column and no blank severity, so an empty
			// description passes and only the pattern is checked.
			ValidMarkingDescription = new AccStringValidation(this, "ActiveMarking.Data.Description", "", MyRes.Get("View_Description_Text"), ValidateSeverity.None, "", descriptionPredicates);
			// The access key has only a column and a label, with no predicates defined here.
			ValidMarkingAccessKey = new AccValidation("tblMarking.AccessKey", MyRes.Get("View_AccessKey_Text"));
			// The tag value validator binds to the Data of NewMultiValueTagName, so that field
			// must exist before this line, which the initialisation above ensures.
			ValidMultiValueTagName = new AccStringValidation(this, "NewMultiValueTagName.Data", "", "Single Choice Tag Value", ValidateSeverity.Error, "", namePredicates);

			// build validators
			_markingValidators.Add(ValidMarkingName);
			_markingValidators.Add(ValidMarkingDescription);
			_markingValidators.Add(ValidMarkingAccessKey);

			_multiValueTagValidators.Add(ValidMultiValueTagName);
		}

		/// <summary>
		/// Validation fields
		/// </summary>
		public AccStringValidation ValidMarkingName { get; set; }
		public AccStringValidation ValidMarkingDescription { get; set; }
		public AccValidation ValidMarkingAccessKey { get; set; }
		public AccValidation ValidMultiValueTagName { get; set; }
		public AccValidationCollection MarkingValidators
		{
			get { return _markingValidators; }
		}
		public AccValidationCollection MultiValueTagValidators
		{
			get { return _multiValueTagValidators; }
		}
		/// <summary>
		/// Current case
		/// </summary>
		public int CurrentCase
		{
			// Every setter below raises a change notification with the property's own name;
			// renaming a property means updating its string too.
			get { return _currentCase; }
			set
			{
				_currentCase = value;
				SendPropertyChanged("CurrentCase");
			}
		}

		/// <summary>
		/// Access to commands for the view
		/// </summary>
		public MarkingCommands ViewCommands
		{
			get { return _viewCommands; }
			set
			{
				_viewCommands = value;
				SendPropertyChanged("ViewCommands");
			}
		}

		/// <summary>
		/// Current Activity (MarkingActivity)
		/// </summary>
		public MarkingActivity CurrentActivity
		{
			get { return _currentActivity; }
			set
			{
				_currentActivity = value;
				SendPropertyChanged("CurrentActivity");
			}
		}

		/// <summary>
		/// List of Marking status types
		/// </summary>
		public AccDataField<List<MarkingStatusEntity>> MarkingStatusList
		{
			get { return _markingStatusList; }
			set
			{
				_markingStatusList = value;
				SendPropertyChanged("MarkingStatusList");
			}
		}

		/// <summary>
		/// Marking list for the Application level to display
		/// </summary>
		public AccDataField<ObservableCollection<MarkingBaseEntity>> ApplicationMarkingList
		{
			get { return _applicationMarkingList; }
			set
			{
				_applicationMarkingList = value;
				SendPropertyChanged("ApplicationMarkingList");
			}
		}

		/// <summary>
		/// Marking list to display (Case)
		/// </summary>
		public AccDataField<ObservableCollection<MarkingBaseEntity>> CaseMarkingList
		{
			get { return _caseMarkingList; }
			set
			{
				_caseMarkingList = value;
				SendPropertyChanged("CaseMarkingList");
			}
		}

		/// <summary>
		/// The selected Marking from available Marking to add too.
		/// </summary>
		public AccDataField<MarkingBaseEntity> SelectedMarking
		{
			// The marking picked from the available list for adding, kept apart from the marking
			// being edited.
			get { return _selectedMarking; }
			set
			{
				_selectedMarking = value;
				SendPropertyChanged("SelectedMarking");
			}
		}

		/// <summary>
		/// The currently selected marking in the detail view
		/// </summary>
		public AccDataField<MarkingBaseEntity> ActiveMarking
		{
			get { return _activeMarking; }
			set
			{
				_activeMarking = value;
				SendPropertyChanged("ActiveMarking");
			}
		}

		/// <summary>
		/// The name of the new Tag to add to the single choice Tag
		/// </summary>
		public AccDataField<string> NewMultiValueTagName
		{
			get { return _newMultiValueTagName; }
			set
			{
				_newMultiValueTagName = value;
				SendPropertyChanged("NewMultiValueTagName");
			}
		}
	}
}
