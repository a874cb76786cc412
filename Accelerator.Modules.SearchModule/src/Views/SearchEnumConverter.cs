/*
 * Enum type converter that passes the enum type and the search module's resource manager to
 * ResourceEnumConverter.
 */
using System;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.SearchModule.Views
{
    public class SearchEnumConverter : ResourceEnumConverter
    {
        public SearchEnumConverter(Type type) : base(type, SearchModuleResource.ResourceManager)
        {  
        }
    }
}
