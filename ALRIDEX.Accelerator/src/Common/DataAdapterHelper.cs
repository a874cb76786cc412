using System.Data.SqlClient;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Gives every command of a data adapter its connection's timeout, as the select commands
    /// elsewhere do, so a slow procedure gets as long as the connection string allows.
    /// </summary>
    public static class DataAdapterHelper
    {
        public static void SetTimeOut(ref SqlDataAdapter adapter)
        {
            SetTimeOut(adapter.SelectCommand);
            SetTimeOut(adapter.InsertCommand);
            SetTimeOut(adapter.UpdateCommand);
            SetTimeOut(adapter.DeleteCommand);
        }

        private static void SetTimeOut(SqlCommand command)
        {
            if (command != null && command.Connection != null)
            {
                command.CommandTimeout = command.Connection.ConnectionTimeout;
            }
        }
    }
}
