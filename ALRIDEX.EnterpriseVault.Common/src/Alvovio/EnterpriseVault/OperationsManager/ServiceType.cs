/*
 * Lists service kinds with implicit values, from IndexingService at 0 through DirectoryService at
 * 6.
 */
namespace Alvovio.EnterpriseVault.OperationsManager
{
	public enum ServiceType
	{
		IndexingService,
		ShoppingService,
		SPSService,
		StorageService,
		TaskControllerService,
		AdminService,
		DirectoryService
	}
}
