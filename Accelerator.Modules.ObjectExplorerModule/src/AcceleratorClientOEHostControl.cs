/*
 * Hosts the object explorer in the client shell and hands most of its work to an
 * ObjectExplorerPresenter, which it creates and shares with its four child views. The presenter
 * calls back into this control to open use cases through the application's use-case service and to
 * check or change the active object through the application context. The control also opens a
 * popup sized to half the main window.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using MessageBox=System.Windows.MessageBox;

namespace Accelerator.Modules.ObjectExplorerModule
{
  public partial class AcceleratorClientOEHostControl : AccView, IOETeleportHost, IOEActiveObjectChanger
  {
    /// <summary>
    /// Time the popup last closed. It starts at DateTime.MinValue, so the first click always passes
    /// the 200 ms check in DisplayNameButton_Clicked.
    /// </summary>
    private DateTime _popupClosingTime;
    private ObjectExplorerPresenter _presenter;

    public AcceleratorClientOEHostControl()
    {
      _popupClosingTime = DateTime.MinValue;
      // The presenter is built before InitializeComponent and receives this control's
      // CommandBindings collection, so it can register handlers for the routed commands before the
      // XAML content exists.
      Presenter = _presenter = new ObjectExplorerPresenter(this, this, CommandBindings);
      DataContext = _presenter.ObjectExplorerDM;
      Presenter.CommonDialogView = this;
      InitializeComponent();
      // The named child views exist only after InitializeComponent has run, so the presenter can
      // be given to them only at this point.
      _VPopupCADepts.Presenter = _presenter;
      _VPopupOEContent.Presenter = _presenter;
      _VCADepts.Presenter = _presenter;
      _VOEContent.Presenter = _presenter;
    }

    public void ObjectExplorerActivated()
    {
      _presenter.TriggerLoading();
	}

    public void ToggleView()
    {
      _presenter.ToggleView();
    }

    #region IOETeleportHost Implementation

    public LocationType Location
    {
      get { return _presenter.ObjectExplorerDM.Location; }
      // Setting the location goes through the presenter rather than writing to the data model
      // directly. Reading it takes the value straight from the model.
      set { _presenter.SetLocation(value); }
    }

    private void DisplayNameButton_Clicked(object sender, RoutedEventArgs args)
    {
      // Clicks that come less than 200 ms after the popup closed are ignored, so the click that
      // closed it does not reopen it at once. For example, if the popup closed at .100 s and the
      // click comes at .250 s, the gap is 150 ms and nothing opens.
      if ((DateTime.Now - _popupClosingTime) > new TimeSpan(0, 0, 0, 0, 200))
      {
        // If the main window is 1200 px wide, the popup becomes 600 px wide. The splitter takes
        // the popup's current height.
        _VPopup.Width = AccApplication.Current.MainWindow.ActualWidth * 0.5;
        _VPopupGridSplitter.Height = _VPopup.Height;
        _VPopup.IsOpen = true;
      }
    }

    private void Popup_Closed(object sender, EventArgs args)
    {
      _popupClosingTime = DateTime.Now;
    }

    public bool IsTeleportActive()
    {
      // Reads the live keyboard state when called, so teleport counts as active only while either
      // Ctrl key is held down.
      return (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl));
    }

    public void Teleport(string teleportPath)
    {
      AccApplication.Current.AccUseCaseModuleService.StartUseCase(teleportPath, null);
    }

    #endregion

    #region IOEActiveObjectChanger Implementation

    public bool IsOKToChangeActiveObject(object sender, ActiveObjectType objectType, int objectID, LocationType location)
    {
      return AccApplication.Current.AppContext.CanChangeActiveObject(sender, objectType, objectID, location);
    }

    public void ChangeActiveObject(object sender, ActiveObjectType objectType, int objectID, LocationType location, bool forceChange)
    {
      AccApplication.Current.AppContext.ChangeActiveObject(sender, objectType, objectID, location, forceChange);
    }

    #endregion

  }

}
