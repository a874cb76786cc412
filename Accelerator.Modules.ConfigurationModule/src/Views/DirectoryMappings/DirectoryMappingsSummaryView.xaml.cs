using System.Windows;
using System.Windows.Controls;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings
{
  /// <summary>
  /// Interaction logic for DirectoryMappingsSummaryView.xaml
  /// </summary>
  public partial class DirectoryMappingsSummaryView : AccView
  {            

    public DirectoryMappingsDataModel DirectoryMappingsVDM
    {
      // This returns null until the constructor sets DataContext to the presenter's data model.
      get { return DataContext as DirectoryMappingsDataModel; }
    }
    /// <summary>
    /// Initialises a new instance of the DirectoryMappingsSummaryView class.
    /// </summary>
    public DirectoryMappingsSummaryView()
      : base()
    {          
      InitializeComponent();

      DirectoryMappingsPresenter presenter = new DirectoryMappingsPresenter();
      // A newly created object is never null, so this branch always runs.
      if (presenter != null)
      {
        Presenter = presenter;
        Presenter.CommandBindingElement = this;
        Presenter.CommonDialogView = this;
        // Binding to the presenter's model ties every XAML binding to the same state the presenter
        // changes.
        this.DataContext = presenter.DirectoryMappingsVDM;        
      }
    }


    /// <summary>
    /// BaseView class contains the view navigation callback methods (InContext, OutContextQuery and OutContextAccept).
    /// This method also includes checks to see if there are any unsaved changes, this method also populates a UnsavedChangesArgs object
    /// with a flag to determine if there are unsaved changes that will loss and a container to hold an error message that is seen on any
    /// warning dialogs.
    /// </summary>
    /// <param name="args">UnsavedChangesArgs this contains two attribute variables, 
    /// UnsavedItemDisplayName that contains the views name.
    /// IsLostIfActiveObjectChanges that is a switch on if modified data is to be lost if changes in the users current context takes place, ie. users selects another entity.</param>
    /// <returns>Flag of true if there are any unsaved changes</returns>
    protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
    {
      bool unsavedChanges = false;

      if (DirectoryMappingsVDM != null)
      {
        // Edit mode alone marks changes as unsaved; no field-by-field comparison is made.
        unsavedChanges = (DirectoryMappingsVDM.CurrentActivity == DirectoryMappingsActivity.Edit);

        if (unsavedChanges)
        {
          // This assumes the active mapping is non-null whenever the activity is Edit.
          args.UnsavedItemDisplayName = string.Format(MyRes.Get("View_DirectoryMappingsUnsavedChanges_Text"), DirectoryMappingsVDM.ActiveDirectoryMapping.Data.Name);
          // Returning false here means that changing the active object does not count as losing
          // these edits.
          args.IsLostIfActiveObjectChanges = false;
        }
      }

      return unsavedChanges;
    }

    /// <summary>
    /// When selection changed the default active area is changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DirectoryMappingsListSelChanged(object sender, RoutedEventArgs e)
    {
      // Selection changes include clearing, so a null item is skipped and the editor keeps its
      // current copy.
      if (DirectoryMappingsListView.SelectedItem != null)
      {
        // The item is cloned so that editor changes reach the list entry only after Apply and a
        // reload.
        DirectoryMappingsVDM.ActiveDirectoryMapping.Data = (ALRIDEX.Accelerator.Interfaces.DirectoryMappingEntity)DirectoryMappingsVDM.SelectedDirectoryMapping.Data.Clone();
      }
    }
   
  }
}
