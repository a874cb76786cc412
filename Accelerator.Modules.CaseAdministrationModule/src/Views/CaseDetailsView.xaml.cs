/*
 * Shows a case's details in the _CaseDetailsCC content control and switches that control between a
 * read-only and an editable data template whenever IsEditable changes. The case, its department
 * details, a principals table and five routed UI commands are dependency properties. They have no
 * defaults or callbacks, so they stay null until a host sets or binds them. Only IsEditable has
 * behaviour in code. Saving, cancelling, adding users and archive work are carried here only as
 * command objects.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ALRIDEX.Accelerator.Interfaces;
using static ALRIDEX.Accelerator.Security.Principals;
using ALRIDEX.Accelerator.Search;


namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// Interaction logic for CaseDetailsView.xaml
    /// </summary>
    public partial class CaseDetailsView : UserControl
    {
        /// <summary>
        /// Defaults to false. A PropertyChangedCallback fires only on an actual change, so no
        /// template is assigned by code until IsEditable first differs from its default. Until then
        /// the content control keeps whatever template the XAML gives it.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
          DependencyProperty.Register("IsEditable", typeof(bool), typeof(CaseDetailsView), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnEditableChanged)));

        public bool IsEditable
        {
            get
            {
                return (bool)GetValue(IsEditableProperty);
            }
            set
            {
                SetValue(IsEditableProperty, value);
            }
        }

        private void OnCheckChanged(object sender, RoutedEventArgs args)
        {
            var check = this.DataContext;

            var check2 = this.DataContext;
        }

        private static void OnEditableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // If d is not a CaseDetailsView, the cast yields null and nothing happens.
            CaseDetailsView control = d as CaseDetailsView;

            if (control != null)
            {
                // true selects EditTemplate and false selects ViewTemplate. Resources is this
                // control's own dictionary, so both keys must be defined there. A missing key
                // gives a null template rather than a lookup through parent resources.
                if (control.IsEditable == true)
                {                    
                    control._CaseDetailCC.ContentTemplate = (DataTemplate)control.Resources["EditTemplate"];
                }
                else
                {
                    control._CaseDetailCC.ContentTemplate = (DataTemplate)control.Resources["ViewTemplate"];
                }
            }
        }

        /// <summary>
        /// The case shown by the templates; null until set.
        /// </summary>
        public static readonly DependencyProperty CaseProperty =
           DependencyProperty.Register("Case", typeof(ALRIDEX.Accelerator.Interfaces.CaseEntity), typeof(CaseDetailsView));

        public ALRIDEX.Accelerator.Interfaces.CaseEntity Case
        {
            get
            {
                return (ALRIDEX.Accelerator.Interfaces.CaseEntity)GetValue(CaseProperty);
            }
            set
            {
                SetValue(CaseProperty, value);                
            }
        }

        /// <summary>
        /// Department details for the case; null until set.
        /// </summary>
        public static readonly DependencyProperty DeptEntityProperty =
           DependencyProperty.Register("DeptEntity", typeof(ALRIDEX.Accelerator.Interfaces.DepartmentDetailsEntity), typeof(CaseDetailsView));

        public ALRIDEX.Accelerator.Interfaces.DepartmentDetailsEntity DeptEntity
        {
            get
            {
                return (ALRIDEX.Accelerator.Interfaces.DepartmentDetailsEntity)GetValue(DeptEntityProperty);
            }
            set
            {
                SetValue(DeptEntityProperty, value);
            }
        }

        /// <summary>
        /// A typed principals data table supplied by the host; null until set.
        /// </summary>
        public static readonly DependencyProperty PrincipalsProperty =
            DependencyProperty.Register("Principals", typeof(ALRIDEX.Accelerator.Security.Principals.tblPrincipalDataTable), typeof(CaseDetailsView));

        public ALRIDEX.Accelerator.Security.Principals.tblPrincipalDataTable Principals
        {
            get
            {
                return (ALRIDEX.Accelerator.Security.Principals.tblPrincipalDataTable)GetValue(PrincipalsProperty);
            }
            set
            {
                SetValue(PrincipalsProperty, value);
            }
        }

        /// <summary>
        /// Each command property holds only a RoutedUICommand object. No CommandBinding is added in
        /// this code, so handling must be supplied elsewhere in the visual tree.
        /// </summary>
        public static readonly DependencyProperty CommandSaveCaseProperty =
           DependencyProperty.Register("CommandSaveCase", typeof(RoutedUICommand),
           typeof(CaseDetailsView));

        public RoutedUICommand CommandSaveCase
        {
            get
            {
                return (RoutedUICommand)GetValue(CommandSaveCaseProperty);
            }
            set
            {
                SetValue(CommandSaveCaseProperty, value);
            }
        }

        public static readonly DependencyProperty CommandCancelCaseProperty =
            DependencyProperty.Register("CommandCancelCase", typeof(RoutedUICommand),
            typeof(CaseDetailsView));

        public RoutedUICommand CommandCancelCase
        {
            get
            {
                return (RoutedUICommand)GetValue(CommandCancelCaseProperty);
            }
            set
            {
                SetValue(CommandCancelCaseProperty, value);
            }
        }

        public static readonly DependencyProperty CommandAddUserProperty =
            DependencyProperty.Register("CommandAddUser", typeof(RoutedUICommand),
            typeof(CaseDetailsView));

        public RoutedUICommand CommandAddUser
        {
            get
            {
                return (RoutedUICommand)GetValue(CommandAddUserProperty);
            }
            set
            {
                SetValue(CommandAddUserProperty, value);
            }
        }

        public static readonly DependencyProperty CommandSynchroniseArchivesProperty =
            DependencyProperty.Register("CommandSynchroniseArchives", typeof(RoutedUICommand),
            typeof(CaseDetailsView));

        public RoutedUICommand CommandSynchroniseArchives
        {
            get
            {
                return (RoutedUICommand)GetValue(CommandSynchroniseArchivesProperty);
            }
            set
            {
                SetValue(CommandSynchroniseArchivesProperty, value);
            }
        }

        public static readonly DependencyProperty CommandRefreshArchivesProperty =
            DependencyProperty.Register("CommandRefreshArchives", typeof(RoutedUICommand),
            typeof(CaseDetailsView));

        public RoutedUICommand CommandRefreshArchives
        {
            get
            {
                return (RoutedUICommand)GetValue(CommandRefreshArchivesProperty);
            }
            set
            {
                SetValue(CommandRefreshArchivesProperty, value);
            }
        }

        /// <summary>
        /// InitializeComponent loads the XAML that creates _CaseDetailCC and the EditTemplate and
        /// ViewTemplate resources used by OnEditableChanged.
        /// </summary>
        public CaseDetailsView()
        {
            InitializeComponent();            
        }
    }
}
