using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// This class inherbased from the RadioButton class. It is an abstract
    /// class used to provide every navigation item if needed. The inherited classes
    /// are PrinaryNavigationItem and SecondaryNavigationItem
    /// </summary>
    public abstract class NavigationItem : RadioButton
    {
        #region Fields
        /// <summary>
        /// Set only for the duration of SelectItem so a programmatic check does not start the use
        /// case again.
        /// </summary>
        bool _isSelectingOnly;
        private string _helpContextID = string.Empty;
        #endregion

        #region Constructors
        static NavigationItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NavigationItem), new FrameworkPropertyMetadata(typeof(NavigationItem)));
        }

        public NavigationItem()
        {
        }
        /// <summary>
        /// Only this constructor and the ones chained to it hook Checked; an item built with the
        /// parameterless constructor never starts a use case.
        /// </summary>
        public NavigationItem(string useCaseName, string text, IAccModule handlingModule) 
        {
            UseCase = useCaseName;
            Content = text;
            HandlingModule = handlingModule;
            // Going through the setter makes the help context fall back to UseCase.
            HelpContextID = string.Empty;
            Checked += NavigationItem_Checked;
        }

        public NavigationItem(string useCaseName, string text, IAccModule handlingModule, string helpContextID)
            : this(useCaseName, text, handlingModule)
        {
            HelpContextID = helpContextID;
        }

        
        #endregion

        #region Properties

        /// <summary>
        /// This is a text to reflect the specific use cases on the Navigation
        /// </summary>
        public static readonly DependencyProperty UseCaseProperty = DependencyProperty.Register("UseCase", typeof(string), typeof(NavigationItem), new UIPropertyMetadata(null));
        public string UseCase 
        {
            get { return (string)GetValue(UseCaseProperty); }
            set { SetValue(UseCaseProperty, value); }
        }

        /// <summary>
        /// A null or empty value is replaced by the current UseCase, so this is only null when
        /// UseCase is null too; a later UseCase change does not update it.
        /// </summary>
        public string HelpContextID 
        {
            get { return _helpContextID; }
            set
            {
                _helpContextID = value;
                if (string.IsNullOrEmpty(_helpContextID))
                {
                    _helpContextID = this.UseCase;
                }
            }
        }
       
        /// <summary>
        /// This special hook up the Navigation bar to a specific handling Module so the 
        /// module knows how to handle it when the user navigate to it.
        /// </summary>
        public IAccModule HandlingModule 
        { 
            get; 
            set; 
        }

        public static readonly DependencyProperty IsAvailableProperty = DependencyProperty.Register("IsAvailable", typeof(bool), typeof(NavigationItem), new UIPropertyMetadata(true));
        public bool IsAvailable
        {
            get { return (bool)GetValue(IsAvailableProperty); }
            set { SetValue(IsAvailableProperty, value); }
        }

        public static readonly DependencyProperty IsValidProperty = DependencyProperty.Register("IsValid", typeof(bool), typeof(NavigationItem), new UIPropertyMetadata(true));
        public bool IsValid
        {
            get { return (bool) GetValue(IsValidProperty); }
            set { SetValue(IsValidProperty, value); }
        }
        #endregion

        #region Render
        // The MinWidth a navigation tab starts with; while it is unchanged the
        // MinWidth is widened to fit the rendered content.
        const double NAVIGATION_TAB_HEIGHT = 70;

        /// <summary>
        /// Grows a tab once from its starting MinWidth to 10% wider than its rendered width,
        /// rounded to an even number, e.g. ActualWidth 83 gives 91.3, then 91, then 92.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            // Needs a measured width; after the first resize MinWidth is no longer 70, so this
            // runs at most once per tab.
            if (MinWidth == NAVIGATION_TAB_HEIGHT && ActualWidth > 0)
            {
                MinWidth = 1.1d * ActualWidth;
                MinWidth = Math.Round(MinWidth);
                if (MinWidth % 2d == 1d)
                {
                    MinWidth += 1;
                }
            }

            base.OnRender(drawingContext);
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// Every user check starts the use case named by UseCase through the application service,
        /// even if the tab was already in that state.
        /// </summary>
        private void NavigationItem_Checked(object sender, RoutedEventArgs e)
        {
            if (!_isSelectingOnly)
            {
                AccApplication.Current.AccUseCaseModuleService.StartUseCase(this.UseCase, null);
            }
        }

        /// <summary>
        /// Checks the tab to reflect a use case started elsewhere without starting it a second
        /// time; the flag is cleared right after because Checked is raised synchronously.
        /// </summary>
        public void SelectItem()
        {
            _isSelectingOnly = true;
            IsChecked = true;
            _isSelectingOnly = false;
        }
        #endregion
    }

    /// <summary>
    /// This class inherbased from the NavigationItem class. It is used to provide a 
    /// primary navigation item, it has both selected and unselected images
    /// So it can switch between both files and display as a VisualBrush
    /// </summary>
    public class PrimaryNavigationItem : NavigationItem
    {
        #region Fields
        private System.Collections.ObjectModel.ObservableCollection<SecondaryNavigationItem> _secondaryNavItems = 
            new System.Collections.ObjectModel.ObservableCollection<SecondaryNavigationItem>(); 
        #endregion

        #region Constructors
        public PrimaryNavigationItem(string useCaseName, string text, IAccModule handlingModule, string selectedImagePath, string unselectedImagePath)
            : base(useCaseName, text, handlingModule)
        {
            // A missing key gives null, and a resource that is not a VisualBrush throws
            // InvalidCastException.
            SelectedItemImage = (VisualBrush) TryFindResource(selectedImagePath);
            UnselectedItemImage = (VisualBrush) TryFindResource(unselectedImagePath);
        }
        public PrimaryNavigationItem(string useCaseName, string text, IAccModule handlingModule, string selectedImagePath, string unselectedImagePath, string helpContextID)
            : base(useCaseName, text, handlingModule, helpContextID)
        {
            SelectedItemImage = (VisualBrush)TryFindResource(selectedImagePath);
            UnselectedItemImage = (VisualBrush)TryFindResource(unselectedImagePath);
        }

        #endregion
        #region Properties
        public static readonly DependencyProperty SelectedItemImageProperty = DependencyProperty.Register("SelectedItemImage", typeof(VisualBrush), typeof(PrimaryNavigationItem), new UIPropertyMetadata(null));
        public VisualBrush SelectedItemImage
        {
            get { return (VisualBrush)GetValue(SelectedItemImageProperty); }
            set { SetValue(SelectedItemImageProperty, value); }
        }

        public static readonly DependencyProperty UnselectedItemImageProperty = DependencyProperty.Register("UnselectedItemImage", typeof(VisualBrush), typeof(PrimaryNavigationItem), new UIPropertyMetadata(null));
        public VisualBrush UnselectedItemImage
        {
            get { return (VisualBrush)GetValue(UnselectedItemImageProperty); }
            set { SetValue(UnselectedItemImageProperty, value); }
        }

        public System.Collections.ObjectModel.ObservableCollection<SecondaryNavigationItem> SecondaryNavItems
        {
            get { return _secondaryNavItems; }
        }

        #endregion
        #region Override methods
        /// <summary>
        /// The base call fetches the default style from the theme, which gives the item its
        /// template; the skin's style is set over it.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            Style = (Style)TryFindResource("PrimaryNavTabItem");
        }
        #endregion
        /// <summary>
        /// Uses this item's UseCase as the group name, so secondary tabs under one primary tab
        /// exclude only each other.
        /// </summary>
        public void AddSecondaryNavigationItem(SecondaryNavigationItem item)
        {
            item.GroupName = this.UseCase;
            this.SecondaryNavItems.Add(item); 
        }
    }

    /// <summary>
    /// This class inherbased from the NavigationItem class. It is used to provide a 
    /// secondary navigation item.
    /// </summary>
    public class SecondaryNavigationItem : NavigationItem
    {
        #region Constructors
        public SecondaryNavigationItem(string useCaseName, string text, IAccModule handlingModule)
            : base(useCaseName, text, handlingModule)
        {
            
        }

        public SecondaryNavigationItem(string useCaseName, string text, IAccModule handlingModule, string helpContextID)
            : base(useCaseName, text, handlingModule, helpContextID)
        {

        }
        #endregion
        
        #region Override methods
        /// <summary>
        /// The base call fetches the default style from the theme, which gives the item its
        /// template; the skin's style is set over it.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            Style = (Style)TryFindResource("SecondaryNavTabItem");
        }
        #endregion

    }

}
