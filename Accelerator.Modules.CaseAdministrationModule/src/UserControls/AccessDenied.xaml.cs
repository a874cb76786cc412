/*
 * On load, swaps the error text for the folder access-denied message when the data context is a
 * CaseManageViewDataModel in the research summary or properties use case; in any other case
 * ErrorMessage keeps its existing text.
 */
using System.Windows;
using System.Windows.Controls;

using Accelerator.Client.Common;
using Accelerator.Modules.CaseAdministrationModule.Views;

using ALRIDEX.Accelerator.Common;

namespace Accelerator.Modules.CaseAdministrationModule.UserControls
{
    public partial class AccessDenied : UserControl
    {

        public AccessDenied()
        {
            InitializeComponent();
            // The DataContext is read on Loaded rather than in the constructor, because a context
            // inherited from the parent is in place by then.
            this.Loaded += new RoutedEventHandler(AccessDenied_Loaded);
        }

        void AccessDenied_Loaded(object sender, RoutedEventArgs e)
        {

            CaseManageViewDataModel model = this.DataContext as CaseManageViewDataModel;
            if (model != null)
            {
                if (model.PresenterUseCase == "UC_Research_Summary" || model.PresenterUseCase == "UC_Research_Properties")
                {
                    ErrorMessage.Text = CasesRes.Get("View_Access_Denied_FolderMessage");
                }
            }
        }
    }
}
