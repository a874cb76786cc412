using System.Collections;
using Alvovio.EnterpriseVault.OperationsManager;

namespace Alvovio.EnterpriseVault.OperationsManager 
{
	/// <summary>
	/// <para>
	/// Interface wich should be implemented to collect all different kind of performance data of Enterprise Vault component.
	/// </para>
	/// </summary>
	public interface IDataProvider 
	{	
		void Initialize(object obj);
		/// <summary>
		/// Both lists are untyped ArrayLists, so the element types are checked only at run time,
		/// when an element is cast.
		/// </summary>
		DataCollection GetData(ArrayList requestList, ArrayList emptyRequestObjectsList);
		void Uninitialize();
	}
}
