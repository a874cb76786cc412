/*
 * Facet value kinds; Unknown is -1, so an unset value reads Integer.
 */
using System;

namespace Accelerator.Client.Common
{
    public enum FacetValueType
    {
        Unknown = -1,
        Integer = 0,
        String = 1,
        DateRange = 2,
        IntegerRange = 3
    }
}
