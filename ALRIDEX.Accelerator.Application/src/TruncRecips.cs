/*
 * Collects recipient addresses per recipient type, optionally with the count each type should
 * have, and produces one ";"-joined string of at most 250 characters. GetRecipients combines the
 * lists, optionally sorts them and blanks duplicates, then FormatRecipStr cuts at the length limit
 * and appends " (...)" when cut or when fewer addresses were added than a type's count. Clear
 * resets the lists and counts between uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ALRIDEX.Accelerator.Application
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TruncRecips
	{
        [System.Runtime.InteropServices.ComVisible(false)]
        public enum RecipType
        {
            To,
            CC,
            BCC,
            Alt
        }
        /// <summary>
        /// Number of RecipType values, which sizes both per-type arrays; the enum's value order is
        /// also the output order.
        /// </summary>
        private static int s_recipienttypes = Enum.GetValues(typeof(RecipType)).Length;
        const int m_maxRecipChars = 250;
        const string m_outputdelimiter = ";";
        const string m_overflowsuffix = " (...)";

        [System.Runtime.InteropServices.ComVisible(false)]
        public enum Sort
        {
            Unsorted,
            SortedWithinRecipType,
            Sorted
        }

        ArrayList[] m_recips;
		/// <summary>
		/// Expected recipient count per type; -1 means unknown and disables the shortfall check for
		/// that type.
		/// </summary>
		int[] m_recipcount;

        private readonly Sort m_sort;
		private readonly bool m_RemoveDuplicates;

        public TruncRecips(Sort sort, bool RemoveDuplicates)
        {
            m_sort = sort;
            m_RemoveDuplicates = RemoveDuplicates;
            m_recips = new ArrayList[s_recipienttypes];
            m_recipcount = new int[s_recipienttypes];
            for (int i = 0; i < s_recipienttypes; i++)
            {
                m_recips[i] = new ArrayList();
            }
            Clear();
        }

		public void AddSingleRecipient(RecipType rt, string SingleRecipient)
		{
			if (SingleRecipient != null && SingleRecipient.Length > 0)
			{
				m_recips[(int)rt].Add(SingleRecipient);
			}
		}

		/// <summary>
		/// Overwrites any earlier count for the type rather than adding to it.
		/// </summary>
		public void AddRecipCount(RecipType rt, int RecipCount)
		{
            m_recipcount[(int)rt] = RecipCount;
		}

        /// <summary>
        /// Returns true when the recipient list has been truncated.
        /// </summary>
        /// <param name="Recips"></param>
        /// <returns></returns>
		public bool GetRecipients(ref string Recips)
		{
            ArrayList AllRecipients = new ArrayList();
            // Sorting within a type sorts the stored lists in place, so the order stays changed
            // after this call.
            if (m_sort == Sort.SortedWithinRecipType)
            {
               foreach (ArrayList r in m_recips)
               {
                   r.Sort();
               }
            }
            foreach (ArrayList r in m_recips)
            {
                AllRecipients.AddRange(r);
            }
            if (m_sort == Sort.Sorted)
            {
                AllRecipients.Sort();
            }
            if (m_RemoveDuplicates)
            {
                NullifyDuplicates(AllRecipients);
            }

			bool TruncatedByIndexing = false;
            // A type with a known count but fewer added addresses means the list is incomplete
            // even if it fits in 250 characters.
            for (int i = 0; i < s_recipienttypes; i++)
            {
                if (m_recipcount[i] != -1)
                {
                    if (m_recips[i].Count < m_recipcount[i]) // Means that some recipients haven't been indexed.
                    {
                        TruncatedByIndexing = true;
                        break;
                    }
                }
            }
			bool RecipsAddedToString = FormatRecipStr(TruncatedByIndexing, AllRecipients, out Recips);

            // True when either the list was incomplete or it was cut for length.
            return (TruncatedByIndexing ? true : RecipsAddedToString);
		}

		public void Clear()
		{
            for (int i = 0; i < s_recipienttypes; i++)
            {
                m_recips[i].Clear();
                m_recipcount[i] = -1;
            }
		}

        /// <summary>
        /// Replaces later copies of each address with null, keeping the first; ArrayList.IndexOf
        /// compares with Equals, so matching is case-sensitive. E.g. "a","b","a" becomes
        /// "a","b",null.
        /// </summary>
        private void NullifyDuplicates(ArrayList AllRecipients)
        {
            int DelimeterLen = m_outputdelimiter.Length;
            bool bFirst = true;

            int Length=0;

            // Stops before the last entry, which has nothing after it to compare.
            for (int i = 0; i < AllRecipients.Count-1; i++)
            {
                if (AllRecipients[i] != null)
                {
                    Length += AllRecipients[i].ToString().Length;
                    if (bFirst)
                    {
                        bFirst = false;
                    }
                    else
                    {
                        Length += DelimeterLen;
                    }

                    // If we've already exceeded the max length, don't bother trying to find duplicates
                    if (Length > m_maxRecipChars)
                    {
                        break;
                    }

                    while (true)
                    {
                        int index = AllRecipients.IndexOf(AllRecipients[i], i + 1);
                        if (index == -1)
                        {
                            break;
                        }
                        AllRecipients[index] = null;
                    }
                }
            }
        }

        private bool FormatRecipStr(bool TruncatedByIndexing, ArrayList AllRecipients, out string RecipOut)
		{

            StringBuilder SB = new StringBuilder(m_maxRecipChars);
		    bool RecipientsAddedToString = false;

		    // TruncatedByIndexing is checked anyway at the end. No need to check at 
		    // loop level.
		    int suffix = m_overflowsuffix.Length;
		    // Leaves room for the suffix: 250 - 6 gives 244 characters for addresses and
		    // delimiters.
		    int maxlen = m_maxRecipChars - suffix;
            foreach (string recip in AllRecipients) 
			{
                if (recip != null)
                {
                    int recipLength = recip.Length;
                    if (SB.Length > 0)
                    {
                        recipLength += m_outputdelimiter.Length;
                    }

                    // E.g. with 240 characters built, a 5-character address plus its delimiter
                    // would reach 246 > 244, so " (...)" is appended instead and the result is 246
                    // characters.
                    if (SB.Length + recipLength > maxlen)
                    {
                        SB.Append(m_overflowsuffix);
                        RecipOut = SB.ToString();
                        RecipientsAddedToString = true;
                        break;
                    }
                    else
                    {
                        if (SB.Length > 0) 
                        {
                            SB.Append(m_outputdelimiter);
                        }

                        SB.Append(recip);
                    }
                }
            }

		    // The trim is done at the end but could be done in the loop. A list already cut
		    // for length carries the suffix once.
		    if (TruncatedByIndexing && !RecipientsAddedToString)
		    {
		        SB.Append(m_overflowsuffix);
		    }

            RecipOut = SB.ToString();

            return RecipientsAddedToString;
		}
	}
}
