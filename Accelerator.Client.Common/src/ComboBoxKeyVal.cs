/*
 * Pairs a key with a value in a mutable holder, and gives a list of such pairs a two-argument Add
 * so that entries can be appended in order without building each pair by hand.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;

namespace Accelerator.Client.Common
{
    public class ComboBoxKeyVal<TKey,TVal> 
    {
        private TKey m_key;
        private TVal m_val;

        public ComboBoxKeyVal(TKey key,TVal val)
        {
            m_key = key;
            m_val = val;
        }

        public TKey Key                
        {
            get { return m_key; }
            set { m_key = value; }
        }

        public TVal Val
        {
            get { return m_val; }
            set { m_val = value; }
        }
    }

    public class ComboBoxItemList<TKey,TVal>: List<ComboBoxKeyVal<TKey,TVal>>
    {
        /// <summary>
        /// Wraps the pair and appends it through the inherited List Add, so duplicate keys are kept
        /// as separate entries.
        /// </summary>
        public void Add(TKey key, TVal val)
        {
            this.Add(new ComboBoxKeyVal<TKey,TVal>(key, val));
        }
    }
}
