/*
 * Generic filter that returns its filter items as a List<T>.
 */
using System.Collections.Generic;
using System.Windows;

namespace Accelerator.Client.Common.Interface
{
    public interface IAccFacetCategoryFilter<T>
    {
        List<T> GetFilterList();
    }
}
