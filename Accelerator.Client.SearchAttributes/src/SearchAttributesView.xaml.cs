/*
 * Hosts search attribute editing in a WPF view that owns its presenter, registers itself as that
 * presenter's command binding element and dialog view, and binds to the presenter's data model
 * once loaded.
 */
using Accelerator;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using System.Windows;

namespace Accelerator.Client.SearchAttributes
{
  public partial class SearchAttributesSummaryView : AccView
  {
    private SearchAttributesPresenter _typedPresenter = new SearchAttributesPresenter();

    public SearchAttributesSummaryView()
    {
      InitializeComponent();
      Presenter = _typedPresenter;
      Presenter.CommandBindingElement = this;
      Presenter.CommonDialogView = this;
    }

    protected override void View_Loaded(object sender, RoutedEventArgs args)
    {
      base.View_Loaded(sender, args);
      // The data context is set only after loading, so the VDM cast below needs View_Loaded to
      // have run first.
      DataContext = _typedPresenter.VDM;
    }

    private SearchAttributesViewDataModel VDM
    {
      get { return (SearchAttributesViewDataModel)DataContext; }
    }

    protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
    {
      // Only edit mode counts as unsaved work, and the warning shows the localized
      // search-attribute name.
      if (VDM.EditMode)
      {
        args.UnsavedItemDisplayName = MyRes.Get("SA_UnsavedSearchAttribute");
        args.IsLostIfActiveObjectChanges = false;
        return true;
      }

      return false;
    }
  }
}
