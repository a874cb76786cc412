using System;
using System.Data.SqlClient;
using System.ComponentModel;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.AddressManager
{
    /// <summary>
    /// Summary description for Targets.
    /// </summary>
    public class Targets : System.ComponentModel.Component
    {
        public Targets(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        public Targets()
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            InitializeComponent();
        }

        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
        }

        #region Public Methods
        public TargetsWhoHaveOrHadPermissionsInCaseDS GetDSWithHasOrHadPermissionInCase(string CaseID, string Permissions)
        {
            Target oTarget = new Target();
            return oTarget.GetDSWithHasOrHadPermissionInCase(-1, CaseID, Permissions);
        }

        public ALRIDEX.Accelerator.AddressManager.TargetDS GetTargetHistory(ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetDS(-1, aCaseType, true, CaseID, -1);
        }

        public ALRIDEX.Accelerator.AddressManager.TargetDS AllTargets(ALRIDEX.Accelerator.Case.CaseType aCaseType)
        {
            Target oTarget = new Target();
            return oTarget.GetDS(-1, aCaseType);
        }

        public ALRIDEX.Accelerator.AddressManager.TargetDS TargetsForCase(int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetDS(CaseID);
        }

        public Target_BaseDS GetBaseDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID, long RowVersion)
        {
            Target oTarget = new Target();
            return oTarget.GetBaseDS(TargetID, aCaseType, CaseID, RowVersion);
        }

        public Target_BaseDS GetActiveBaseDS(ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetActiveBaseDS(aCaseType, CaseID);
        }

        public Target_DetailDS GetDetailDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID, long RowVersion)
        {
            Target oTarget = new Target();
            return oTarget.GetDetailDS(TargetID, aCaseType, CaseID, RowVersion);
        }

        public Target_EmailAddressDS GetEmailAddressDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetEmailAddressDS(TargetID, aCaseType, CaseID);
        }

        public Target_GroupDS GetGroupDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetGroupDS(TargetID, aCaseType, CaseID);
        }

        public Target_AttributeDS GetAttributeDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetAttributeDS(TargetID, aCaseType, CaseID);
        }

        public Target_HistoryDS GetHistoryDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetHistoryDS(TargetID, aCaseType, CaseID);
        }

        public Target_MonitoredDS GetMonitoredDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetMonitoredDS(TargetID, aCaseType, CaseID);
        }

        public Target_PermissionHistoryDS GetPermissionHistoryDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetPermissionHistoryDS(TargetID, aCaseType, CaseID);
        }

        public Target_RoleDS GetRoleDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetRoleDS(TargetID, aCaseType, CaseID);
        }

        public Target_TargetInCaseDS GetTargetInCaseDS(int TargetID, ALRIDEX.Accelerator.Case.CaseType aCaseType, int CaseID)
        {
            Target oTarget = new Target();
            return oTarget.GetTargetInCaseDS(TargetID, aCaseType, CaseID);
        }

        public Target_DetailDS SearchNTargets(string searchFilter, int N, out bool resultsTruncated, out int resultsMatched)
        {
            Target oTarget = new Target();
            return oTarget.SearchNTargets(searchFilter, N, out resultsTruncated, out resultsMatched);
        }

        public int GetCustodianTargetsCount()
        {
            Target oTarget = new Target();
            return oTarget.GetCustodianTargetsCount();
        }
        #endregion

        #region Public Properties
        public string TargetTag
        {
            get
            {
                string strTmpTG = "";
                if (TasksModuleInfo.CustomerType == CustomerType.WallStreetDispute)
                {
                    strTmpTG = AppConfig.Targettag;
                }
                if (strTmpTG != null && strTmpTG.Trim().Length > 0)
                {
                    return strTmpTG + ":";
                }
                else
                {
                    return strTmpTG + "T:";
                }
            }
        }

        public string CustodianTag
        {
            get
            {
                string strTmpCG = "";
                if (TasksModuleInfo.CustomerType == CustomerType.WallStreetDispute)
                {
                    strTmpCG = AppConfig.CustodianTag;
                }
                if (strTmpCG != null && strTmpCG.Trim().Length > 0)
                {
                    return strTmpCG + ":";
                }
                else
                {
                    return strTmpCG + "C:";
                }
            }
        }
        #endregion
    }
}
