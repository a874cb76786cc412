namespace Accelerator.Modules.SearchModule.Views
{
  using System.Windows;
  using System.Windows.Controls;
  using Accelerator.Client.Common;
  using Accelerator.Client.Common.Controls;

  /// <summary>
  /// View for browsing schedules and settings the apply for a schedule.
  /// </summary>
  public partial class ScheduleBrowseView : AccView
  {
    /// <summary>
    /// The typed presenter.
    /// </summary>
    private SchedulePresenter _typedPresenter;

    /// <summary>
    /// Initializes a new instance of the ScheduleBrowseView class.
    /// </summary>
    public ScheduleBrowseView()
    {
      // The presenter has to exist before InitializeComponent, because its command bindings are
      // added to this view's CommandBindings and the details view needs the same presenter once it
      // is created.
      base.Presenter = _typedPresenter = new SchedulePresenter(this.CommandBindings);
      base.Presenter.CommonDialogView = this;

      InitializeComponent();
      _vScheduleDetails.TypedPresenter = _typedPresenter;
    }

    /// <summary>
    /// Gets the TypedPresenter property.
    /// </summary>
    public SchedulePresenter TypedPresenter
    {
      get { return _typedPresenter; }
    }

    /// <summary>Initializes the view and sets DataContexts.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    protected override void View_Loaded(object sender, RoutedEventArgs args)
    {
      base.View_Loaded(sender, args);

      // The DataContext is set after the base load handler, so bindings resolve against this
      // presenter's model.
      this.DataContext = _typedPresenter.ScheduleVDM;
    }

    /// <summary>
    /// Sort list view selection changed.
    /// </summary>
    /// <param name="sender">The sender sorts list view.</param>
    /// <param name="args">The selection changed arguments.</param>
    private void SortListView_SelectionChanged(object sender, SelectionChangedEventArgs args)
    {
      // Every change in list selection reloads the editor from the selected item.
      this.TypedPresenter.OnCurrentScheduleChanged();
    }
  }
}
