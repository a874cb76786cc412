using System;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Assigns a trace category to a class or an assembly.
	/// </summary>
    [AttributeUsage( AttributeTargets.Class|AttributeTargets.Assembly )]
    public class TraceCategoryAttribute : Attribute
    {
        public string TraceCategory;

        public TraceCategoryAttribute(string category)
        {
            TraceCategory = category;
        }
    }
}
