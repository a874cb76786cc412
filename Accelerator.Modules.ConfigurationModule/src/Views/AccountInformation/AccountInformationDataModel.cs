/*
 * Keeps the state behind an account-information view: a master-key flag and text, a list of
 * account entities, the selected and active entity, and a modify flag, each wrapped in an
 * AccDataField. The constructor gives every field a starting value, then builds five string
 * validations that find their values through property-path strings rooted at this model, and
 * gathers them into one collection. Each property setter swaps the whole field object and raises
 * SendPropertyChanged with the property's name. The path strings and the property names must stay
 * in step, because a path is only text naming the properties.
 */
using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.ConfigurationModule.Views.AccountInformation
{
public class AccountInformationDataModel : AccViewDataModel 
{
	/// <summary>
	/// Plain references rather than AccDataField wrappers; the constructor never sets them, so they
	/// stay null until assigned through ViewCommands or CurrentActivity.
	/// </summary>
	private AccountInformationCommands _viewCommands;
	private AccountInformationActivity _currentActivity;

	private AccDataField<bool> _hasMasterKey;
	private AccDataField<string> _accountInformationMasterKey;
	private AccDataField<ObservableCollection<AccountInformationEntity>> _accountInformationList;
	private AccDataField<AccountInformationEntity> _selectedAccountInformation;
	private AccDataField<AccountInformationEntity> _activeAccountInformation;
	private AccDataField<bool> _canModify;

	/// <summary>
	/// Created at field initialisation, which runs before the constructor body, so the Add calls
	/// below always have a collection to fill.
	/// </summary>
	private AccValidationCollection _accountInformationValidators = new AccValidationCollection();

	#region Constructor.
    ///-----------------------------------------------------------------------------
    /// <summary>
    /// Constructor for the AccountInformationDataModel.
    /// </summary>
    ///-----------------------------------------------------------------------------
    public AccountInformationDataModel(){
		// Initialize all owned data fields.
		this.HasMasterKey = new AccDataField<bool>(false);
		// The master key starts as an empty string, not null, and HasMasterKey starts false.
		this.AccountInformationMasterKey = new AccDataField<string>(string.Empty);
		// Unlike the bool and string fields, these three fields are created without a starting
		// value.
		this.AccountInformationList = new AccDataField<ObservableCollection<AccountInformationEntity>>();
		this.SelectedAccountInformation = new AccDataField<AccountInformationEntity>();
		this.ActiveAccountInformation = new AccDataField<AccountInformationEntity>();
		// CanModify starts true, so modifying is allowed until something sets it false.
		this.CanModify = new AccDataField<bool>(true);
        // This is how we set up validation!
        ValidDomainName = new AccStringValidation(this, "ActiveAccountInformation.Data.DomainName",
            "tblAccountInformation.DomainName",
            MyRes.Get("View_AccountInformation_NETBIOSName_Text"),
            ValidateSeverity.Error, string.Empty);
        // Beyond the base string check, the user name must also pass the ValidAccountName pattern;
        // the predicate carries its own message.
        ValidAccountUserName = new AccStringValidation(this, "ActiveAccountInformation.Data.AccountUserName",
            string.Empty,
            MyRes.Get("View_AccountInformation_AccountName_Text"),
            ValidateSeverity.Error, string.Empty, new AccValidationPredicate(RegExpressions.ValidAccountName, MyRes.Get("View_ValidAccountName_Text"), false));
        // Like the domain name and GC server, the password gets no pattern predicate.
        ValidAccountPassword = new AccStringValidation(this, "ActiveAccountInformation.Data.AccountPassword",
            string.Empty,
            MyRes.Get("View_AccountInformation_AccountPassword_Text"),
            ValidateSeverity.Error, string.Empty);
        // This path ends at the master-key field's own Data, not inside the active entity, and the
        // value must also pass the ValidStrongPassword pattern.
        ValidMasterKey = new AccStringValidation(this, "AccountInformationMasterKey.Data",
            string.Empty,
            MyRes.Get("View_AccountInformation_MasterKeyPassword_Text"),
            ValidateSeverity.Error, string.Empty, new AccValidationPredicate(RegExpressions.ValidStrongPassword, MyRes.Get("View_ValidMasterKey_Text"), false));
		// Three of the five paths run through ActiveAccountInformation.Data.
		ValidGCServer = new AccStringValidation(this, "ActiveAccountInformation.Data.GCServer",
			string.Empty,
			MyRes.Get("View_AccountInformation_GCServer_Text"),
			ValidateSeverity.Error, string.Empty);
		// Add each validation to the collection.
		this._accountInformationValidators.Add(ValidDomainName);
		// The Add calls set the order of the validations inside the collection.
		this._accountInformationValidators.Add(ValidAccountUserName);
		this._accountInformationValidators.Add(ValidAccountPassword);
		this._accountInformationValidators.Add(ValidMasterKey);
		this._accountInformationValidators.Add(ValidGCServer);
	}
	#endregion Constructor.
	
	#region Properties
    ///-----------------------------------------------------------------------------
    /// <summary>
    /// Validations.
    /// </summary>
    ///-----------------------------------------------------------------------------
    public AccStringValidation ValidDomainName {
    	// The setter is public, but replacing a validation here after construction leaves the
    	// collection holding the instance added in the constructor.
    	get;
    	set;
    }
    public AccStringValidation ValidAccountUserName {
    	get;
    	set;
    }
    public AccStringValidation ValidAccountPassword {
    	get;
    	set;
    }
    public AccStringValidation ValidMasterKey {
    	get;
    	set;
    }
    public AccStringValidation ValidGCServer {
    	get;
    	set;
    }
	/// <summary>
	/// Read-only; it always returns the one collection created with the model.
	/// </summary>
	public AccValidationCollection AccountInformationValidators {
			get {
				return this._accountInformationValidators;
			}
	}
	///-----------------------------------------------------------------------------
	/// <summary>
	/// This property update the ViewCommands property of AccountInformationCommands type.
	/// </summary>
	///-----------------------------------------------------------------------------
	public AccountInformationCommands ViewCommands {
		get {
				return this._viewCommands;
		}
		set {
				// No equality check, so assigning the same value still raises the notification.
				this._viewCommands = value;
				SendPropertyChanged("ViewCommands");
		}
	}
	///-----------------------------------------------------------------------------
	/// <summary>
	/// This property update the CurrentActivity property of AccountInformationActivity type.
	/// </summary>
	///-----------------------------------------------------------------------------
	public AccountInformationActivity CurrentActivity {
		get {
				return this._currentActivity;
		}
		set {
				// Same pattern as ViewCommands: store the value, then notify under the property's
				// name.
				this._currentActivity = value;
				SendPropertyChanged("CurrentActivity");
		}
	}
	///-----------------------------------------------------------------------------
	/// <summary>
	/// This property updates the HasMasterKey property of AccDataField type.
	/// </summary>
	///-----------------------------------------------------------------------------
	public AccDataField<bool> HasMasterKey {
		get {
				return this._hasMasterKey;
		}
		set {
				// Setters replace the wrapper object itself; code that only changes the wrapper's
				// Data does not pass through this setter.
				this._hasMasterKey = value;
				SendPropertyChanged("HasMasterKey");
		}
	}
	///-----------------------------------------------------------------------------
	/// <summary>
	/// This property updates the AccountInformationMasterKey property of AccDataField type.
	/// </summary>
	///-----------------------------------------------------------------------------
	public AccDataField<string> AccountInformationMasterKey {
		get {
				return this._accountInformationMasterKey;
		}
		set {
				// This property name is the first segment of the ValidMasterKey path,
				// "AccountInformationMasterKey.Data".
				this._accountInformationMasterKey = value;
				SendPropertyChanged("AccountInformationMasterKey");
		}
	}
	///-----------------------------------------------------------------------------
	/// <summary>
	/// This property updates the AccountInformationList property of AccDataField type.
	/// </summary>
	///-----------------------------------------------------------------------------
	public AccDataField<ObservableCollection<AccountInformationEntity>> AccountInformationList {
		get {
				return this._accountInformationList;
		}
		set {
				// Assigning a new wrapper here is separate from changing the items of the
				// ObservableCollection it holds.
				this._accountInformationList = value;
				SendPropertyChanged("AccountInformationList");
		}
	}
	///-----------------------------------------------------------------------------
	/// <summary>
	/// This property updates the SelectedAccountInformation property of AccDataField type.
	/// </summary>
	///-----------------------------------------------------------------------------
	public AccDataField<AccountInformationEntity> SelectedAccountInformation {
		get {
				return this._selectedAccountInformation;
		}
		set {
				// Selected and active entities are separate fields, so one can change without the
				// other.
				this._selectedAccountInformation = value;
				SendPropertyChanged("SelectedAccountInformation");
		}
	}
	///-----------------------------------------------------------------------------
	/// <summary>
	/// This property updates the ActiveAccountInformation property of AccDataField type.
	/// </summary>
	///-----------------------------------------------------------------------------
	public AccDataField<AccountInformationEntity> ActiveAccountInformation {
		get {
				return this._activeAccountInformation;
		}
		set {
				// The name sent here is the first segment of the domain name, user name, password
				// and GC server validation paths.
				this._activeAccountInformation = value;
				SendPropertyChanged("ActiveAccountInformation");
		}
	}
	///-----------------------------------------------------------------------------
	/// <summary>
	/// This property update the CanModify property of AccDataField type.
	/// </summary>
	///-----------------------------------------------------------------------------
	public AccDataField<bool> CanModify {
		get {
				return this._canModify;
		}
		set {
				// Same store-then-notify pattern as the other wrapper properties.
				this._canModify = value;
				SendPropertyChanged("CanModify");
		}
	}
	#endregion Properties
}
}
