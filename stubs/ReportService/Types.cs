// Stand-in for the report server's web service proxy: the data types its methods take and return.
using System;

namespace ALRIDEX.Accelerator.Application.ReportService
{
	/// <summary>The header in which the server returns its version text.</summary>
	[Serializable]
	public class ServerInfoHeader
	{
		public string ReportServerVersion { get; set; }
	}

	[Serializable]
	public class CatalogItem
	{
		public string Name { get; set; }
		public string Description { get; set; }
	}

	[Serializable]
	public class Property
	{
		public string Name { get; set; }
		public string Value { get; set; }
	}

	[Serializable]
	public class Warning
	{
		public string Message { get; set; }
	}

	[Serializable]
	public class DataSource
	{
		public DataSourceDefinitionOrReference Item { get; set; }
	}

	[Serializable]
	public class DataSourceDefinitionOrReference
	{
	}

	[Serializable]
	public class DataSourceDefinition : DataSourceDefinitionOrReference
	{
		public bool UseOriginalConnectString { get; set; }
		public CredentialRetrievalEnum CredentialRetrieval { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }
		public bool WindowsCredentials { get; set; }
	}

	public enum CredentialRetrievalEnum
	{
		Prompt,
		Store,
		Integrated,
		None
	}

	[Serializable]
	public class ReportHistorySnapshot
	{
		public string HistoryID { get; set; }
		public int Size { get; set; }
	}

	/// <summary>A report parameter as the server describes it.</summary>
	[Serializable]
	public class ReportParameter
	{
		public string Name { get; set; }
		public string Prompt { get; set; }
		public bool MultiValue { get; set; }
		public bool AllowBlank { get; set; }
		public bool Nullable { get; set; }
		public ParameterTypeEnum Type { get; set; }
		public string[] DefaultValues { get; set; }
		public ValidValue[] ValidValues { get; set; }
	}

	/// <summary>The parameter types; the names are those of the project's ReportParameterTypeEnum.</summary>
	public enum ParameterTypeEnum
	{
		Boolean,
		DateTime,
		Integer,
		Float,
		String
	}

	[Serializable]
	public class ValidValue
	{
		public string Label { get; set; }
		public string Value { get; set; }
	}

	/// <summary>
	/// This class is empty in this stub. In the real report service proxy it carries Name, Value
	/// and Label, so no parameter value can be expressed through it here.
	/// </summary>
	[Serializable]
	public class ParameterValue
	{
	}

	/// <summary>
	/// This class is empty in this stub, whereas the real proxy class carries DataSourceName,
	/// UserName and Password.
	/// </summary>
	[Serializable]
	public class DataSourceCredentials
	{
	}

	public enum SecurityScopeEnum
	{
		System,
		Catalog,
		Model
	}

	[Serializable]
	public class Task
	{
		public string TaskID { get; set; }
	}

	[Serializable]
	public class Role
	{
		public string Name { get; set; }
	}

	[Serializable]
	public class ExtensionSettings
	{
	}

	[Serializable]
	public class ActiveState
	{
	}

	public enum DrillthroughType
	{
		Detail,
		List
	}
}
