// Stand-in for Active Directory's ActiveDs COM types (the ADSI type library). ADSI is not
// present here: creating a name translator fails as it does where the class is not registered.
using System.Collections;
using System.Runtime.InteropServices;

namespace ActiveDs
{
	public enum ADS_NAME_INITTYPE_ENUM
	{
		ADS_NAME_INITTYPE_DOMAIN = 1,
		ADS_NAME_INITTYPE_SERVER = 2
	}

	public enum ADS_NAME_TYPE_ENUM
	{
		ADS_NAME_TYPE_1779 = 1,
		ADS_NAME_TYPE_NT4 = 3,
		ADS_NAME_TYPE_GUID = 7
	}

	/// <summary>A directory object.</summary>
	public interface IADs
	{
		string Class { get; }
		string ADsPath { get; }
		string GUID { get; }
		object Get(string name);
		void GetInfoEx(object properties, int reserved);
	}

	/// <summary>A user object.</summary>
	public interface IADsUser : IADs
	{
	}

	/// <summary>The members of a group, enumerated as IADs objects.</summary>
	public interface IADsMembers : IEnumerable
	{
		int Count { get; }
	}

	/// <summary>
	/// Translates account names between formats through the directory. ADSI is not present
	/// here, so creating it fails.
	/// </summary>
	public class NameTranslateClass
	{
		private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

		public NameTranslateClass()
		{
			throw NotRegistered();
		}

		public void Init(int initType, string target) { throw NotRegistered(); }
		public void InitEx(int initType, string target, string user, string domain, string password) { throw NotRegistered(); }
		public void Set(int nameType, string name) { throw NotRegistered(); }
		public string Get(int nameType) { throw NotRegistered(); }

		private static COMException NotRegistered()
		{
			return new COMException("The ADSI NameTranslate class is not registered on this computer.", REGDB_E_CLASSNOTREG);
		}
	}
}
