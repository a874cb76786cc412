using System.Collections.Generic;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Values kept by key for the life of the process, safe to use from several threads.
    /// </summary>
    public class DataCache<TKey, TValue> where TValue : class
    {
        private readonly Dictionary<TKey, TValue> m_items = new Dictionary<TKey, TValue>();

        /// <summary>
        /// The value for the key; null when none is cached.
        /// </summary>
        public TValue Get(TKey key)
        {
            lock (m_items)
            {
                TValue value;
                m_items.TryGetValue(key, out value);
                return value;
            }
        }

        /// <summary>
        /// Caches the value, replacing one cached for the same key.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            lock (m_items)
            {
                m_items[key] = value;
            }
        }
    }
}
