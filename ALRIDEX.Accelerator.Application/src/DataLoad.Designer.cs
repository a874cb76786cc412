namespace ALRIDEX.Accelerator.Application
{
    using System.ComponentModel;
    using System.Data.SqlClient;

    public partial class DataLoad : System.ComponentModel.Component
    {
        private string m_dsn;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterCase;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterVaultStore;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand2;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTarget;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand3;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand3;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand4;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand4;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand5;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand5;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand6;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand6;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand7;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand7;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterCaseGroup;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand8;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand8;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterPartition;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand9;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand9;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterPartitionCase;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand10;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand10;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterHotWord;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand11;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand11;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterHotWordCategory;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand12;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand12;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand13;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand13;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterLog;
        private System.Data.SqlClient.SqlCommand sqlCommandClearLog;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterCaptureExclusions;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand14;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand14;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterCaptureExclusion;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand15;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand15;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterProxy;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand16;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand16;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAttributeDefinition;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand17;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand17;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAttributeValue;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand18;
        private System.Data.SqlClient.SqlCommand sqlCommandAddAttributeValue;
        private System.Data.SqlClient.SqlCommand sqlCommandAddAttributeValueCM;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterCaseAttribute;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand19;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand19;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterDepartment;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterSystemAttributeDefinition;
        private System.Data.SqlClient.SqlCommand sqlCommandAddAttributeDefinition;
        private System.Data.SqlClient.SqlCommand sqlCommandAddAttributeDefinitionCM;
        private System.Data.SqlClient.SqlCommand sqlCommand4;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterEmployee;
        private System.Data.SqlClient.SqlCommand sqlCommandAddEmployee;
        private System.Data.SqlClient.SqlCommand sqlCommandAddCustodian;
        private System.Data.SqlClient.SqlCommand sqlCommand7;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetEmailAddress;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterEmployeeOrCustodianEmailAddress;
        private System.Data.SqlClient.SqlCommand sqlCommandAddEmployeeEmailAddress;
        private System.Data.SqlClient.SqlCommand sqlCommandAddCustodianEmailAddress;
        private System.Data.SqlClient.SqlCommand sqlCommand9;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterEmployeeGroup;
        private System.Data.SqlClient.SqlCommand sqlCommandAddEmployeeGroup;
        private System.Data.SqlClient.SqlCommand sqlCommandAddCustodianGroup;
        private System.Data.SqlClient.SqlCommand sqlCommand11;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetGroup;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterEmployeeRole;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterEmployeeGroupRole;
        private System.Data.SqlClient.SqlCommand sqlCommand12;
        private System.Data.SqlClient.SqlCommand sqlCommand13;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterEmployeeGroupMember;
        private System.Data.SqlClient.SqlCommand sqlCommandAddEmployeeGroupMember;
        private System.Data.SqlClient.SqlCommand sqlCommandAddCustodianGroupMember;
        private System.Data.SqlClient.SqlCommand sqlCommand15;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetGroupMember;
        private System.Data.SqlClient.SqlCommand sqlCommand16;
        private System.Data.SqlClient.SqlCommand sqlCommand17;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterCaseMember;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterVault;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand20;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand20;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterApplicationVault;
        private System.Data.SqlClient.SqlCommand sqlCommand18;
        private System.Data.SqlClient.SqlCommand sqlCommand19;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterApplicationVaultStore;
        private System.Data.SqlClient.SqlCommand sqlCommand20;
        private System.Data.SqlClient.SqlCommand sqlCommand21;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterCannedComments;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand21;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand21;
        private System.Data.SqlClient.SqlCommand sqlCommand22;
        private System.Data.SqlClient.SqlCommand sqlCommand23;
        private System.Data.SqlClient.SqlCommand sqlCommand24;
        private System.Data.SqlClient.SqlCommand sqlCommand25;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterExceptionEmployeeRole;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterExceptionGroupRole;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterGroupMemberHistory;
        private System.Data.SqlClient.SqlCommand sqlCommandSelGroupMemberHistory;
        private System.Data.SqlClient.SqlCommand sqlCommandAddGroupMemberHistoryCM;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAttributeMapping;
        private System.Data.SqlClient.SqlCommand sqlCommandSelAttributeMapping;
        private System.Data.SqlClient.SqlCommand sqlCommandInsertAttributeMapping;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterEmailHistory;
        private System.Data.SqlClient.SqlCommand sqlCommandSelEmailHistory;
        private System.Data.SqlClient.SqlCommand sqlCommandAddEmailHistoryCM;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAttributeHistory;
        private System.Data.SqlClient.SqlCommand sqlCommandSelAttributeHistory;
        private System.Data.SqlClient.SqlCommand sqlCommandAddAttributeHistory;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterCustodianAttributes;
        private System.Data.SqlClient.SqlCommand sqlCommandSelCustodianAttributes;
        private System.Data.SqlClient.SqlCommand sqlCommandAddCustodianAttribute;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterCustodianGroupEmailAddress;
        private System.Data.SqlClient.SqlCommand sqlCommandSelectCustodianGroupEmailAddresses;
        private System.Data.SqlClient.SqlCommand sqlCommandAddCustodianGroupEmailAddress;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterGroupEmailHistory;
        private System.Data.SqlClient.SqlCommand sqlCommandSelGroupEmailHistory;
        private System.Data.SqlClient.SqlCommand sqlCommandAddGroupEmailHistory;

        private System.ComponentModel.Container components = null;

        public DataLoad(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public DataLoad()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
