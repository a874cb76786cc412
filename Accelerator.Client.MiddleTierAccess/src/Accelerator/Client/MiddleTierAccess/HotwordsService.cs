using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Hotword categories (hotword sets) and hotwords of a case. No try/catch here, so server
    /// exceptions, such as an invalid category name, reach the caller.
    /// </summary>
    public class HotwordsService : MiddleTierAccessBase
    {
        public static IList<HotwordCategoryEntity> GetHotwordCategories(int caseID)
        {
            return IListFromObservableCollection(HotwordsRBO.GetHotwordCategories(caseID));
        }

        public static IList<HotwordEntity> GetAllHotwords(int caseID)
        {
            return IListFromObservableCollection(HotwordsRBO.GetAllHotwords(caseID));
        }

        public static void UpdateHotwordCategory(int caseID, HotwordCategoryEntity hotwordCategory)
        {
            HotwordsRBO.UpdateHotwordCategory(caseID, hotwordCategory);
        }

        public static void DeleteHotwordCategory(int caseID, HotwordCategoryEntity hotwordCategory)
        {
            HotwordsRBO.DeleteHotwordCategory(caseID, hotwordCategory);
        }

        static IRBO_Hotwords HotwordsRBO
        {
            get { return RBOClientInstance.GetRBO<IRBO_Hotwords>("Hotwords"); }
        }
    }
}
