/*
 * Routing choices whose display text comes from the search module resources through
 * SearchEnumConverter. Members carry fixed numeric values that are not in declaration order, so
 * edits must keep each number.
 */
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.SearchModule.Views
{
    [System.ComponentModel.TypeConverterAttribute(typeof(SearchEnumConverter))]
    public enum MessageRouting
    {
        RoutingNoItems = 0,
        Routing0 = 18,
        Routing1 = 17,
        Routing2 = 19,
        Routing3 = 6,
        Routing4 = 5,
        Routing5 = 7,
        Routing6 = 9,
        Routing7 = 10,
        Routing8 = 11,
        Routing9 = 14,
        Routing10 = 13,
        Routing11 = 15
    }
}
