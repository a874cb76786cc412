using System.Collections.Generic;
using System.Windows.Controls;

using Accelerator.Client.Common.Controls;

using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.RolesModule.Views.RoleAssignment
{
    /// <summary>
    /// Detail view for the RoleAssignment PNBW: the roles of the active principal and the roles
    /// that can be given; it shares the summary view's data model.
    /// </summary>
    public partial class RoleAssignmentDetailsView : AccView
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public RoleAssignmentDetailsView()
        {
            InitializeComponent();
        }

        public RoleAssignmentDataModel RoleAssignmentVDM
        {
            get { return this.DataContext as RoleAssignmentDataModel; }
        }

        /// <summary>
        /// The roles picked in either list are those that the add and remove role commands act on.
        /// </summary>
        private void RolesSelChanged(object sender, SelectionChangedEventArgs e)
        {
            if (RoleAssignmentVDM == null)
            {
                return;
            }

            List<int> roleIDs = new List<int>();
            foreach (object item in ((ListBox)sender).SelectedItems)
            {
                CaseRoleEntity caseRole = item as CaseRoleEntity;
                RoleEntity role = item as RoleEntity;
                if (caseRole != null)
                {
                    roleIDs.Add(caseRole.RoleID);
                }
                else if (role != null)
                {
                    roleIDs.Add(role.ID);
                }
            }

            RoleAssignmentVDM.SelectedRolesList.Data = roleIDs;
        }
    }
}
