using System.Windows.Controls;

namespace Accelerator.Modules.CaseAdministrationModule.UserControls
{
    /// <summary>
    /// Shows the archives tree of the case management view data model, so the archives of a
    /// folder or case can be chosen.
    /// </summary>
    public partial class VaultStores : UserControl
    {
        public VaultStores()
        {
            InitializeComponent();
        }
    }
}
