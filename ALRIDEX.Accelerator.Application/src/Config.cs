namespace ALRIDEX.Accelerator.Application
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using ALRIDEX.Accelerator.Common;

	/// <summary>
	/// Named settings of the customer database kept in its key/value table tblConfig, such as
	/// "Sampling : Last Sample": the settings that are not configuration keys.
	/// </summary>
	public class Config
	{
		/// <summary>
		/// The value stored under the name, or DefaultValue when the name is not stored or the
		/// value is null.
		/// </summary>
		public string GetConfigSetting(string Name, string DefaultValue)
		{
			using (SqlConnection connection = new SqlConnection(TasksModuleInfo.DSN))
			using (SqlCommand command = new SqlCommand("SELECT [value] FROM tblConfig WHERE [key] = @Key", connection))
			{
				command.Parameters.Add(new SqlParameter("@Key", SqlDbType.NVarChar, 255)).Value = Name;
				connection.Open();
				object value = command.ExecuteScalar();
				return (value == null || value == DBNull.Value) ? DefaultValue : value.ToString();
			}
		}

		/// <summary>
		/// Stores the value under the name, replacing the value stored before.
		/// </summary>
		public void SetConfigSetting(string Name, string Value)
		{
			using (SqlConnection connection = new SqlConnection(TasksModuleInfo.DSN))
			using (SqlCommand command = new SqlCommand(
				"UPDATE tblConfig SET [value] = @Value WHERE [key] = @Key; " +
				"IF @@ROWCOUNT = 0 INSERT INTO tblConfig ([key], [value]) VALUES (@Key, @Value)", connection))
			{
				command.Parameters.Add(new SqlParameter("@Key", SqlDbType.NVarChar, 255)).Value = Name;
				command.Parameters.Add(new SqlParameter("@Value", SqlDbType.NVarChar, 4000)).Value = Value;
				connection.Open();
				command.ExecuteNonQuery();
			}
		}
	}
}
