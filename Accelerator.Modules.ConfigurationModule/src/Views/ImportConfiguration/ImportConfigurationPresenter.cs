using System;
using System.IO;
using System.Windows.Input;
using System.Xml;
using System.Xml.Schema;

using ALRIDEX.Accelerator.Application;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using System.Reflection;
using System.Data;

namespace Accelerator.Modules.ConfigurationModule.Views.ImportConfiguration
{
  /// <summary>
  /// The Import Configuration Presenter class.
  /// Contains functionality specific to the Import Configuration view.
  /// </summary>
  public class ImportConfigurationPresenter : AccPresenter
  {
    #region Fields

    private string _dataloadValidationErrors;
    private bool _dataloadValidated;

    // Data Model for the Import view.
    private ImportConfigurationDataModel _importConfigurationVDM;

    #endregion Fields

    #region Properties

    private string DataloadValidationErrors
    {
      get { return _dataloadValidationErrors; }
      set { _dataloadValidationErrors = value; }
    }

    private bool DataloadValidated
    {
      get { return _dataloadValidated; }
      set { _dataloadValidated = value; }
    }

    public ImportConfigurationDataModel ImportConfigurationVDM
    {
      get { return _importConfigurationVDM; }
      set { _importConfigurationVDM = value; }
    }

    #endregion Properties

    #region Construct & Destruct

    public ImportConfigurationPresenter()
    {
    }

    #endregion Construct & Destruct
    /// <summary>
    /// On View ready override to trigger an initial ImportPath validation
    /// </summary>
    /// <param name="sender">Invoking object</param>
    public override void OnViewReady(object sender)
    {
      base.OnViewReady(sender);

      if (sender.GetType() == typeof(ImportConfigurationView))
      {
        ImportConfigurationVDM.ImportDataValidators.Validate(false);
      }
    }

    /// <summary>
    /// Initialises the loaded views commands, see AccPresenter for overriden method description.
    /// </summary>
    protected override void InitialiseCommands()
    {
      // Create View specific commands.
      CommandDefinitions.AddCommand(ImportConfigurationCommandNames.ImportConfiguration_ImportData.ToString(),
                                    MyRes.Get("Command_ImportData_Text"), typeof(ImportConfigurationPresenter),
                                    null, OnImportData, ImportDataEnabler);

      CommandDefinitions.AddCommand(ImportConfigurationCommandNames.ImportConfiguration_LoadLog.ToString(),
                                    string.Empty, typeof(ImportConfigurationPresenter),
                                    null, OnLoadLog, LoadLogEnabler);

      base.InitialiseCommands();
    }

    /// <summary>
    /// Creates an instance of the presenter's VDM and initialises the local AccCommands
    /// object. 
    /// </summary>
    protected override void InitialiseViewDataModel()
    {
      ImportConfigurationVDM = new ImportConfigurationDataModel();

      ImportConfigurationCommands viewCommands = new ImportConfigurationCommands(CommandDefinitions);
      ImportConfigurationVDM.ViewCommands = viewCommands;
    } 

    #region Command Handlers

    /// <summary>
    /// Responds to the Import Data command
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">ExecutedRouteEventArgs event arguments</param>
    public void OnImportData(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
        // Validating with true means an import is never attempted with an empty path.
        ImportConfigurationVDM.ImportDataValidators.Validate(true);
        if (!ImportConfigurationVDM.ImportDataValidators.ContainsErrors)
        {
          // Reset the error view to it's default state.
          ImportConfigurationVDM.ImportErrors.Data = string.Empty;
          ImportConfigurationVDM.ImportErrors.Visible = false;

          DataloadValidationErrors = string.Empty;
          // This is reset to true because Validate only sets it when enforcement is on; otherwise
          // a failure left over from an earlier run would block the import.
          DataloadValidated = true;
          DataloadDS importData = new DataloadDS();

          // Attempt to import the data.
          try
          {
            // The stream is disposed when this block ends, so the file handle is released after the
            // import.
            using (Stream inFile = File.OpenRead(ImportConfigurationVDM.ImportDataFile.Data))
            {
            if (AppConfig.EnforceDataloadValidation)
            {
              Validate(inFile);
              // Validation reads the stream to its end, so it is rewound before the DataSet reads
              // it again.
              inFile.Position = 0;
            }

            if (DataloadValidated)
            {
              importData.ReadXml(inFile);

              // Clear-log is sent before Load so that the service applies it to this import.
              ConfigurationService.SetClearLog(ImportConfigurationVDM.ClearImportInfo.Data);
              // Commit the loaded data to the database.
              ConfigurationService.Load(importData);

              //Check if any data could not be inserted
              DataloadLogDS loadLogData = ConfigurationService.LogErrors();
              
              // Any log row counts as an error, so even one rejected row shows the error panel.
              bool containsErrors = (loadLogData.DataLoadLog.Rows.Count > 0);
              ImportConfigurationVDM.ImportErrors.Visible = containsErrors;
              if (containsErrors)
              {
                ImportConfigurationVDM.StatusMessage.Data = MyRes.Get("View_ImportData_LogError_Text");
                ImportConfigurationVDM.ImportErrors.Data = GetImportErrors(MyRes.Get("View_ImportData_LogError_Text"), importData);
              }
              else
              {
                ImportConfigurationVDM.StatusMessage.Data = MyRes.Get("View_ImportData_Success_Text");
              }

              //Make sure the Import Log is updated if it's visible when importing is successful.
              if (ImportConfigurationVDM.ImportLogVisible.Data)
              {
                // The arguments are null because OnLoadLog ignores them.
                OnLoadLog(null, null);
              }
            }
            else
            {
              ImportConfigurationVDM.StatusMessage.Data = MyRes.Get("View_ImportData_ValidationError_Text");
              ImportConfigurationVDM.ImportErrors.Data = DataloadValidationErrors;
              // Row errors are appended below the schema errors, separated by a blank line.
              ImportConfigurationVDM.ImportErrors.Data += "\r\n\r\n" + GetImportErrors(MyRes.Get("View_ImportData_InvalidXml_Text"), importData);
              ImportConfigurationVDM.ImportErrors.Visible = true;
            }
            }
          }
          catch(Exception exceptionObject)
          {
            // Failures in opening, reading or loading are shown in the error panel rather than
            // going to the general exception handler.
            ImportConfigurationVDM.StatusMessage.Data = MyRes.Get("View_ImportData_UnexpectedError_Text");
            ImportConfigurationVDM.ImportErrors.Data = GetImportErrors(exceptionObject.Message, importData);
            ImportConfigurationVDM.ImportErrors.Visible = true;
          }
        }
      }
      catch(Exception exceptionObject)
      {
        HandleException(exceptionObject);
      }
    }
              
    /// <summary>
    /// Responds to the Import Data command enabler
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">CanExecuteRouteEventArgs event arguments</param>
    public void ImportDataEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Import is always enabled; the path validator blocks an empty path when the command runs.
      e.CanExecute = true;
    }

    /// <summary>
    /// Responds to the Load Log command
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">ExecutedRouteEventArgs event arguments</param>
    public void OnLoadLog(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
        DataloadLogDS importlog = ConfigurationService.Log();
        ImportConfigurationVDM.ImportLog.Data = importlog.DataLoadLog;
      }
      catch(Exception exceptionObject)
      {
        HandleException(exceptionObject);
      }
    }
        
    /// <summary>
    /// Responds to the Load Log command enabler
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">CanExecuteRouteEventArgs event arguments</param>
    public void LoadLogEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Validate the data passed in according to the schema associated with it.
    /// </summary>
    /// <param name="xmlFile">Stream of an xml file</param>
    private void Validate(Stream xmlFile)
    {
      try
      {
        // Define the XML reader with validation.
        XmlTextReader reader = new XmlTextReader(xmlFile);
        // A null resolver stops the reader from fetching external DTDs or entities named in the
        // file.
        reader.XmlResolver = null;
        XmlSchemaSet schemaSet = new XmlSchemaSet();
        
        // Locate the schema file beside the executing assembly.
        string schemaFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "DataloadDS.xsd");
        // The empty string stands for no target namespace; the schema file must sit beside the
        // executing assembly or this throws and validation fails.
        schemaSet.Add("", new XmlTextReader(schemaFile));
        
        // Define the xml reader validation settings.
        XmlReaderSettings readerSettings = new XmlReaderSettings();
        readerSettings.Schemas.Add(schemaSet);
        readerSettings.ValidationType = ValidationType.Schema;
        readerSettings.ValidationEventHandler += new ValidationEventHandler(ValidationHandler);

        // Read through the complete input file content to find any validation errors.
        XmlReader xmlReader = XmlReader.Create(reader, readerSettings);
        // This is set before reading because the handler can only clear it.
        DataloadValidated = true;
        while (xmlReader.Read()) ;    // Check the entire input file.
      }
      catch (Exception exceptionObject)
      {
        // A malformed file or a missing schema throws here rather than raising a validation event;
        // either way the import is treated as failed.
        DataloadValidated = false;
        DataloadValidationErrors += string.Format(MyRes.Get("View_ImportData_ErrorLine_Text"), exceptionObject.ToString());
      }
    }

    /// <summary>
    /// Validation event handler.
    /// Records any schema validation errors found while reading the input file.
    /// </summary>
    /// <param name="sender">Calling object.</param>
    /// <param name="args">Validation arguments.</param>
    private void ValidationHandler(object sender, ValidationEventArgs args)
    {
      // Warnings are recorded but do not block the import.
      if (args.Severity == XmlSeverityType.Warning)
      {
        DataloadValidationErrors += string.Format(MyRes.Get("View_ImportData_WarningLine_Text"), args.Message);
      }
      else
      {
        DataloadValidated = false;
        string error = args.Message;
        if (args.Severity == XmlSeverityType.Error)
        {
          if (args.Exception != null)
          {
            error = args.Exception.Message;
            // The text from this marker onward is cut off because the line and position are added
            // by the format instead; at index 0 the message is kept whole.
            int ix = args.Exception.Message.IndexOf("An error occurred at");
            if (ix > 0)
            {
              error = error.Substring(0, ix);
            }
            DataloadValidationErrors += string.Format(MyRes.Get("View_ImportData_InfoLine_Text"), error, args.Exception.LineNumber, args.Exception.LinePosition);
          }
          else
          {
            DataloadValidationErrors += string.Format(MyRes.Get("View_ImportData_ErrorLine_Text"), args.Message);
          }
        }
      }
    }

    /// <summary>
    /// Gets the import errors that have been found in the importData object.
    /// </summary>
    /// <param name="importData">The DataSet object that has been imported.(DataloadDS object)</param>
    private string GetImportErrors(string error, DataloadDS importData)
    {
      // The given message comes first, followed by one line per row error in each table.
      string errors = error;

      errors += OutputRowErrors(importData.ApplicationVaultStore);
      errors += OutputRowErrors(importData.ApplicationVault);
      errors += OutputRowErrors(importData.CaptureExclusions);
      errors += OutputRowErrors(importData.CaptureExclusion);
      errors += OutputRowErrors(importData.Employee);
      errors += OutputRowErrors(importData.EmailAddress);
      errors += OutputRowErrors(importData.ApplicationEmployeeRole);
      errors += OutputRowErrors(importData.EmployeeGroup);
      errors += OutputRowErrors(importData.GroupMember);
      errors += OutputRowErrors(importData.ApplicationGroupRole);
      errors += OutputRowErrors(importData.ApplicationTarget);
      errors += OutputRowErrors(importData.ApplicationTargetEmailAddress);
      errors += OutputRowErrors(importData.HotWordCategory);
      errors += OutputRowErrors(importData.ApplicationTargetMember);
      errors += OutputRowErrors(importData.HotWord);
      errors += OutputRowErrors(importData.Attribute_1_Definition);
      errors += OutputRowErrors(importData.Attribute_1_Value);
      errors += OutputRowErrors(importData.Attribute_2_Definition);
      errors += OutputRowErrors(importData.Attribute_2_Value);
      errors += OutputRowErrors(importData.Attribute_3_Definition);
      errors += OutputRowErrors(importData.Attribute_3_Value);
      errors += OutputRowErrors(importData.Department);
      errors += OutputRowErrors(importData.DepartmentGroup);
      errors += OutputRowErrors(importData.DepartmentGroupRole);
      errors += OutputRowErrors(importData.DepartmentMember);
      errors += OutputRowErrors(importData.DepartmentEmployeeRole);
      errors += OutputRowErrors(importData.ExceptionGroupRole);

      errors += OutputRowErrors(importData.DepartmentTarget);
      errors += OutputRowErrors(importData.DepartmentTargetEmailAddress);
      errors += OutputRowErrors(importData.DepartmentTargetGroup);
      errors += OutputRowErrors(importData.DepartmentTargetMember);
      errors += OutputRowErrors(importData.DepartmentApplicationTargetMember);

      errors += OutputRowErrors(importData.VaultStore);
      errors += OutputRowErrors(importData.Vault);

      errors += OutputRowErrors(importData.DepartmentHotWordCategory);
      errors += OutputRowErrors(importData.DepartmentHotWord);

      errors += OutputRowErrors(importData.Partition);
      errors += OutputRowErrors(importData.DepartmentPartition);

      // Proxy is also listed again below, so its errors appear twice.
      errors += OutputRowErrors(importData.Proxy);

      errors += OutputRowErrors(importData.AttributeDefinition);
      errors += OutputRowErrors(importData.AttributeValue);
      errors += OutputRowErrors(importData.AttributeAssignedTo);

      errors += OutputRowErrors(importData.StandardReviewComment);

      errors += OutputRowErrors(importData.Proxy);

      return errors;
    }
    private string OutputRowErrors(DataTable aDSTable)
    {
      string errors = string.Empty;
      // HasErrors is checked first so that tables without errors cost nothing; rows that have no
      // error still add a line with an empty message.
      if (aDSTable.HasErrors)
      {
        foreach (DataRow dataRow in aDSTable.Rows)
        {
          errors += "\r\n" + aDSTable.TableName + ": " + dataRow.RowError;
        }
      }
      return errors;
    }

    #endregion Command Handlers
  }
}
