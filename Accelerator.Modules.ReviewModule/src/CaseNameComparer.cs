/*
 * Orders cases alphabetically by display name, ignoring letter case under the current culture;
 * CaseUtils uses it to sort the copy-destination list.
 */
using System;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    class CaseNameComparer : IComparer<CaseEntity>
    {
        private static readonly CaseNameConverter sm_caseNameConverter = new CaseNameConverter();

        public int Compare(CaseEntity case1, CaseEntity case2)
        {
            return string.Compare(CaseDisplayUtils.GetCaseDisplayName(case1), CaseDisplayUtils.GetCaseDisplayName(case2), StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
