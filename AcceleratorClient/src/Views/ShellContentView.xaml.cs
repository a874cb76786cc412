using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.ObjectExplorerModule;

namespace Accelerator.AcceleratorClient.Views
{
    /// <summary>
    /// Main Shell window View
    /// </summary>
    public partial class ShellContentView : AccView
    {
        #region | fields |
        //Minimum width of the column containing the Object Explorer control
        readonly double _oeColumnMinWidth = 31;
        
        //Minimum grid length of the column containing the Object Explorer control
        readonly GridLength _oeColumnMinGridLength = new GridLength(31);
        
        //Zero GridLength
        readonly GridLength _oeColumnZeroLength = new GridLength(0);
        
        //Research column width
        GridLength _columnResearchWidth = new GridLength(250);
        
        //Cases column width
        GridLength _columnCasesWidth = new GridLength(250);
        
        //The strongly typed presenter
        ShellContentPresenter _typedPresenter = new ShellContentPresenter();

        #endregion

        #region | construction |

        /// <summary>
        /// Constructor
        /// </summary>
        public ShellContentView()
        {

            // Mandatory set up code
            this.Presenter = _typedPresenter;
            // The presenter and data context are set before InitializeComponent so XAML bindings
            // resolve against the data model from the start.
            this.Presenter.CommonDialogView = this;
            this.DataContext = _typedPresenter.ShellContentVDM;
            InitializeComponent();
            // The shell workspace must be assigned after InitializeComponent, because _vWSContent
            // exists only once the XAML has loaded.
            AccApplication.Current.ShellWindow.Workspace = _vWSContent;

            // Runs again on load. The handlers are unhooked first, so repeated calls do not attach
            // duplicate Checked handlers.
            PopulateNavigationToolBars();

        }
        
        /// <summary>
        /// Provides typed access to our presenter
        /// </summary>
        public ShellContentPresenter TypedPresenter
        {
            get { return _typedPresenter; }
        }

        #endregion

        #region | events overrides |

        /// <summary>
        /// Load event
        /// </summary>
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);

            PopulateNavigationToolBars();
        }

        #endregion

        #region | methods |

        /// <summary>
        /// Populates the primary navigation bar with items configured
        /// at the datamodel
        /// </summary>
        public void PopulateNavigationToolBars()
        {
            // Handlers are detached from the current items before clearing, because the same item
            // objects from the shared collection are added again below.
            foreach (PrimaryNavigationItem item in _vPrimaryBar.Items)
            {
                // Use case names are compared case-insensitively, so "uc_cases" also matches.
                if (string.Compare(item.UseCase, "UC_Cases", true) == 0)
                {
                    item.Checked -= new RoutedEventHandler(_vCases_Checked);
                    item.Unchecked -= new RoutedEventHandler(_vCases_Unchecked);
                }
                else if (string.Compare(item.UseCase, "UC_Research", true) == 0)
                {
                    item.Checked -= new RoutedEventHandler(_vResearch_Checked);
                    item.Unchecked -= new RoutedEventHandler(_vResearch_Unchecked);
                }
                    
            }

            //Remove those configured items
            _vPrimaryBar.Items.Clear();

            //Grab collection from viewdatamodel and create reference items for each
            foreach (PrimaryNavigationItem item in TypedPresenter.ShellContentVDM.PrimaryNavItems)
            {
                if (string.Compare(item.UseCase, "UC_Cases", true)==0)
                {
                    item.Checked += new RoutedEventHandler(_vCases_Checked);
                    item.Unchecked += new RoutedEventHandler(_vCases_Unchecked);
                }
                else if(string.Compare(item.UseCase, "UC_Research", true)==0)
                {
                    item.Checked += new RoutedEventHandler(_vResearch_Checked);
                    item.Unchecked += new RoutedEventHandler(_vResearch_Unchecked);
                }

                _vPrimaryBar.Items.Add(item);

                // A checked item becomes the current primary item, and its secondary items replace
                // whatever the secondary bar held.
                if (item.IsChecked == true)
                {
                    TypedPresenter.ShellContentVDM.CurrentPrimaryNavItem = item;
                    _vSecondaryNavigationBar.Items.Clear();
                    foreach (SecondaryNavigationItem SNbarItem in item.SecondaryNavItems)
                    {
                        _vSecondaryNavigationBar.Items.Add(SNbarItem);
                    }
                }
            }
        }


        #endregion

        #region  | events |

        /// <summary>
        /// Handles the drag delta event for the research grid splitter
        /// </summary>
        private void GridSplitterResearch_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
        {
            //If we're collapsed, hide the toggle button
            if (_vColumnResearch.ActualWidth <= _oeColumnMinWidth)
            {
                // At or below 31 pixels the pane counts as collapsed, so the toggle is checked. A
                // leftward drag then pins the column at the minimum width rather than letting it
                // shrink to zero.
                _vToggleButtonResearch.IsChecked = true;

                //If we're collapsing
                if (args.HorizontalChange < 0)
                {
                    //Set the column width
                    _vColumnResearch.Width = _oeColumnMinGridLength;
                    return;
                }

            }
            else
                _vToggleButtonResearch.IsChecked = false;

        }

        /// <summary>
        /// Handles the drag delta event for the cases grid splitter
        /// </summary>
        private void GridSplitterCases_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
        {
            //If we're collapsed, hide the toggle button
            if (_vColumnCases.ActualWidth <= _oeColumnMinWidth)
            {
                // Same collapse rule as the research splitter: 31 pixels or less counts as
                // collapsed.
                _vToggleButtonCases.IsChecked = true;

                //If we're collapsing
                if (args.HorizontalChange < 0)
                {
                    //Set the column width
                    _vColumnCases.Width = _oeColumnMinGridLength;
                    return;
                }

            }
            else
                _vToggleButtonCases.IsChecked = false;

        }

        /// <summary>
        /// Selecting Research in the primary bar reopens its column. It restores the saved width,
        /// e.g. 250, unless the pane was collapsed, in which case it reopens at 31.
        /// </summary>
        private void _vResearch_Checked(object sender, RoutedEventArgs e)
        {
            //Only restore the width if the toggle button isn't checked
            if (_vToggleButtonResearch.IsChecked == false)
            {
                //Set the column width to the last recorded width
                _vColumnResearch.Width = _columnResearchWidth;
            }
            else
            {
                _vColumnResearch.Width = _oeColumnMinGridLength;
            }

            _vOEControlResearch.ObjectExplorerActivated();
        }

        /// <summary>
        /// The width is saved only while the pane is expanded, so a collapsed 31 never overwrites
        /// the remembered width. The column is then hidden at zero.
        /// </summary>
        private void _vResearch_Unchecked(object sender, RoutedEventArgs e)
        {

            //Only record the width if the toggle button isn't checked
            if (_vToggleButtonResearch.IsChecked == false)
            {
                _columnResearchWidth = _vColumnResearch.Width;
            }
            _vColumnResearch.Width = _oeColumnZeroLength;

        }

        /// <summary>
        /// Mirrors the research handler for the Cases column.
        /// </summary>
        private void _vCases_Checked(object sender, RoutedEventArgs e)
        {
            //Only restore the width if the toggle button isn't checked
            if (_vToggleButtonCases.IsChecked == false)
            {
                //Set the column width to the last recorded width
                _vColumnCases.Width = _columnCasesWidth;
            }
            else
            {
                _vColumnCases.Width = _oeColumnMinGridLength;
            }

            _vOEControlCases.ObjectExplorerActivated();

        }

        /// <summary>
        /// Mirrors the research handler. It saves the expanded width, then hides the cases column.
        /// </summary>
        private void _vCases_Unchecked(object sender, RoutedEventArgs e)
        {

            //Only record the width if the toggle button isn't checked
            if (_vToggleButtonCases.IsChecked == false)
            {
                _columnCasesWidth = _vColumnCases.Width;
            }
            _vColumnCases.Width = _oeColumnZeroLength;

        }

        /// <summary>
        /// Collapses the research object explorer
        /// </summary>
        private void ToggleButtonResearch_Checked(object sender, RoutedEventArgs args)
        {
            //Record the current width, unless the column is already at the minimum width
            if (_vColumnResearch.ActualWidth > _oeColumnMinWidth)
                _columnResearchWidth = _vColumnResearch.Width;

            // Collapsing always leaves a 31-pixel strip so the toggle button stays reachable.
            _vColumnResearch.Width = _oeColumnMinGridLength;

            _vOEControlResearch.ToggleView();
        }

        /// <summary>
        /// Expands the research object explorer
        /// </summary>
        private void ToggleButtonResearch_UnChecked(object sender, RoutedEventArgs args)
        {
            //If we are dragging the grid splitter, dont change it
            if (!_vGridSplitterResearch.IsDragging)
                _vColumnResearch.Width = _columnResearchWidth;

            // The explorer view is toggled even during a splitter drag, so it stays in step with
            // the button state.
            _vOEControlResearch.ToggleView();
        }

        /// <summary>
        /// Collapses the case object explorer
        /// </summary>
        private void ToggleButtonCases_Checked(object sender, RoutedEventArgs args)
        {
            //Record the current width, unless the column is already at the minimum width
            if (_vColumnCases.ActualWidth > _oeColumnMinWidth)
                _columnCasesWidth = _vColumnCases.Width;

            _vColumnCases.Width = _oeColumnMinGridLength;

            _vOEControlCases.ToggleView();
        }

        /// <summary>
        /// Expands the case object explorer
        /// </summary>
        private void ToggleButtonCases_UnChecked(object sender, RoutedEventArgs args)
        {
            //If we are dragging the grid splitter, dont change it
            if (!_vGridSplitterCases.IsDragging)
                _vColumnCases.Width = _columnCasesWidth;

            _vOEControlCases.ToggleView();
        }

        #endregion

        #region | commands |
      
        /// <summary>
        /// Handles a command execute
        /// </summary>
        private void HelpCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Called when the Help button is clicked
        /// </summary>
        private void HelpCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            HelpUtils.LaunchHelp(AccApplication.Current.AccUseCaseModuleService.CurrentHelpContextID);
        }

        #endregion


        /// <summary>
        /// Checked events bubble up from child toggles such as the navigation items' own buttons.
        /// Only a PrimaryNavigationItem source switches the secondary bar.
        /// </summary>
        private void _vPrimaryBar_Checked(object sender, RoutedEventArgs e)
        {
            Object o = e.OriginalSource;
            
            if (!(o is PrimaryNavigationItem))
            {
                return;
            }

            TypedPresenter.ShellContentVDM.CurrentPrimaryNavItem = (PrimaryNavigationItem)o;

            _vSecondaryNavigationBar.Items.Clear();
            foreach (SecondaryNavigationItem SNbarItem in ((PrimaryNavigationItem)o).SecondaryNavItems)
            {
                _vSecondaryNavigationBar.Items.Add(SNbarItem);
            }
        }



    }
}
