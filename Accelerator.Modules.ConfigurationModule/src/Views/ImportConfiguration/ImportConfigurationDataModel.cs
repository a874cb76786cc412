/*
 * Holds the bindable state of the import configuration screen: the clear-log flag, the input file
 * path, error text, log visibility, the load log table and a status message, plus one validation
 * collection. The constructor gives each field its starting value and registers a path validator,
 * so validating the collection checks the chosen file. ImportConfigurationPresenter validates this
 * collection before importing, then writes status, errors and log rows back into these fields.
 * Each setter raises a change notification under its own property name, so views bound to a
 * replaced field refresh.
 */
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Application;

namespace Accelerator.Modules.ConfigurationModule.Views.ImportConfiguration
{
  /// <summary>
  /// The Import Configuration DataModel class.
  /// Contains functionality specific to the Import Configuration presenter.
  /// </summary>
  public class ImportConfigurationDataModel : AccViewDataModel
  {
    #region Fields

    /// <summary>
    /// The presenter calls Validate on this collection and checks ContainsErrors before reading the
    /// file, so only validators added here can block an import.
    /// </summary>
    AccValidationCollection _importDataValidators = new AccValidationCollection();     

    // Commands
    private ImportConfigurationCommands _viewCommands;

    // View Data Model Properties
    private AccDataField<bool> _clearImportInfo;
    private AccDataField<string> _importDataFile;
    private AccDataField<string> _importErrors;
    private AccDataField<bool> _importLogVisible;
    private AccDataField<DataloadLogDS.DataLoadLogDataTable> _importLog;
    private AccDataField<string> _statusMessage;

    #endregion Fields

    public ImportConfigurationDataModel()
    {
        // Starts true, so unless the user changes it the presenter passes true to
        // ConfigurationService.SetClearLog on import.
        ClearImportInfo     = new AccDataField<bool>(true);
        ImportDataFile      = new AccDataField<string>(string.Empty);
        ImportErrors        = new AccDataField<string>(string.Empty);
        // Starts false; after a successful import the presenter reloads the log only when this is
        // true.
        ImportLogVisible    = new AccDataField<bool> (false);
        // Created with no table; the presenter's load-log command fills it from
        // ConfigurationService.Log.
        ImportLog           = new AccDataField<DataloadLogDS.DataLoadLogDataTable>();
        StatusMessage       = new AccDataField<string>(MyRes.Get("View_ImportData_StatusInfo_Text"));

        // The validator names its target as the string "ImportDataFile.Data", so this text must
        // change with any rename of the ImportDataFile property.
        ValidImportPath = new AccStringValidation(this, "ImportDataFile.Data", string.Empty,
                                                  MyRes.Get("View_ImportData_ConfigFileLabel_Text"), ValidateSeverity.Error | ValidateSeverity.Info, string.Empty);
        ImportDataValidators.Add(ValidImportPath);
    }

    /// <summary>
    /// Gets or sets the ValidImportPath validator. 
    /// </summary>
    public AccStringValidation ValidImportPath { get; set; }

    public AccValidationCollection ImportDataValidators
    {
      get { return _importDataValidators; }
    }

    /// <summary>
    /// Access to the viewCommands object
    /// </summary>
    public ImportConfigurationCommands ViewCommands
    {
      get
      {
        return _viewCommands;
      }
      set
      {
        _viewCommands = value;
        // The name passed must match the property name exactly, or bindings to it will not
        // refresh.
        SendPropertyChanged("ViewCommands");
      }
    }
    #region View Data Model properties
    public AccDataField<bool> ClearImportInfo
    {
      get
      {
        return _clearImportInfo; 
      }
      set
      {
        _clearImportInfo = value;
        SendPropertyChanged("ClearImportInfo");
      }
    }

    public AccDataField<string> ImportDataFile
    {
      get 
      {
        return _importDataFile; 
      }
      set 
      { 
        _importDataFile = value;
        SendPropertyChanged("ImportDataFile");
      }
    }

    public AccDataField<string> ImportErrors
    {
      get 
      {
        return _importErrors; 
      }
      set 
      { 
        _importErrors = value;
        SendPropertyChanged("ImportErrors");
      }
    }

    public AccDataField<bool> ImportLogVisible
    {
      get 
      {
        return _importLogVisible; 
      }
      set 
      { 
        _importLogVisible = value;
        SendPropertyChanged("ImportLogVisible");
      }
    }

    public AccDataField<DataloadLogDS.DataLoadLogDataTable> ImportLog
    {
      get 
      {
        return _importLog; 
      }
      set 
      { 
        _importLog = value;
        SendPropertyChanged("ImportLog");
      }
    }

    public AccDataField<string> StatusMessage
    {
      get 
      {
        return _statusMessage; 
      }
      set 
      { 
        _statusMessage = value;
        SendPropertyChanged("StatusMessage");
      }
    }

    #endregion View Data Model properties
  }
}
