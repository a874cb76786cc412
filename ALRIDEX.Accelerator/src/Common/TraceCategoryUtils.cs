/*
 * Resolves a type's trace category from a TraceCategoryAttribute on the type, else on its
 * assembly, else the empty string, and caches each result per type.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Helper functions for looking up trace categories.
	/// </summary>
	public class TraceCategoryUtils
	{
        /// <summary>
        /// Synchronized wrapper so concurrent GetCategory calls can read and write the cache; keyed
        /// by Type.
        /// </summary>
        private static Hashtable sm_TypeToCategory = Hashtable.Synchronized(new Hashtable());

        // ------------------ Trace Category Utilties ------------------

        /// <summary>
        /// Gets the name of the category of this type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public static string GetCategory(Type type)
        {
            string category = (string)sm_TypeToCategory[type];
            if (category != null)
            {
                return category;
            }
            
            object[] categorys = type.GetCustomAttributes(typeof(TraceCategoryAttribute), false);
            // The attribute does not allow multiple use, and inherit is false, so only a category
            // declared directly on this type counts here.
            if (categorys.Length == 1)
            {
                TraceCategoryAttribute cat = (TraceCategoryAttribute)categorys[0];
                category = cat.TraceCategory;
            }
            else
            {
                categorys = type.Assembly.GetCustomAttributes(typeof (TraceCategoryAttribute), false);
                if (categorys.Length == 1)
                {
                    TraceCategoryAttribute cat = (TraceCategoryAttribute)categorys[0];
                    category = cat.TraceCategory;
                }
            }

            // Storing "" rather than null lets the lookup above hit the cache for types with no
            // category.
            if (category == null)
                category = "";
            

            sm_TypeToCategory[type] = category;
            return category;
        }

	}
}
