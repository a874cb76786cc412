namespace Accelerator.Client.Common
{
    /// <summary>
    /// This cache will be used to store the Search Name against the Search ID,
    /// to avoid repeatative calls to database to get the search Name
    /// </summary>
    public class SearchDataCache : DataCache<int,SearchData>
    {
    }

    public class SearchCache
    { 
        /// <summary>
        /// One shared cache for the whole process, keyed by search ID.
        /// </summary>
        private static SearchDataCache sm_cache = new SearchDataCache();
        
        public static SearchDataCache Cache
        {
            get { return sm_cache; }
        }
    }

    public class SearchData
    {
        public int SearchID;
        public string SubjectPattern;
        public string ContentPattern;
        public string Name;

        public SearchData(int searchID, string name, string subjectPattern, string contentPattern)
        {
            SearchID = searchID;
            SubjectPattern = subjectPattern;
            ContentPattern = contentPattern;
            Name = name;
        }
    }
}
