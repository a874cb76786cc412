/*
 * Contract a search browse view offers its caller: showing an editable or a read-only search
 * control for given criteria, removing a grid column by name, and computing a search context as an
 * int from a case collection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Search;

namespace Accelerator.Modules.SearchModule.Views
{
    public interface ISearchBrowseView
    {
        void DisplayNewSearchControl(SearchTransportEntity criteria, SearchBrowseView.NewSearchOptions options);
        void DisplayReadonlySearchControl(SearchTransportEntity criteria);
        void RemoveColumn(String columnName);
        int GetSearchContext(CaseCollection cases);
    }
}
