/*
 * Declares the service contract for reading a case's hotword categories and hotwords and for
 * updating or deleting a category. Entities travel as ObservableCollection so a client can bind
 * the results directly.
 */
using System.ServiceModel;
using System.Collections.ObjectModel;


namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(HotwordCategoryEntity))]
    [ServiceKnownType(typeof(HotwordEntity))]
    public interface IRBO_Hotwords
    {
        [OperationContract]
        ObservableCollection<HotwordCategoryEntity> GetHotwordCategories(int caseID);

        [OperationContract]
        ObservableCollection<HotwordEntity> GetAllHotwords(int caseID);

        /// <summary>
        /// The case ID is passed alongside the entity, so the same category object is always
        /// applied within an explicit case.
        /// </summary>
        [OperationContract]
        void UpdateHotwordCategory(int caseID, HotwordCategoryEntity hotwordCategory);

        [OperationContract]
        void DeleteHotwordCategory(int caseID, HotwordCategoryEntity hotwordCategory);
    }
}
