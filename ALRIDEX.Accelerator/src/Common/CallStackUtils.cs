using System;
using System.Diagnostics;
using System.Reflection;

namespace ALRIDEX.Accelerator.Common
{	
	/// <summary>
	/// Helper functions for inspecting the call stack.
	/// </summary>
	public class CallStackUtils
	{

        // ------------------ CallStack Utilties ------------------

        /// <summary>
        /// Gets the calling stack frame.
        /// </summary>
        /// <param name="typesToSkip">Types to skip.</param>
        /// <param name="methodsToSkip">Methods to skip.</param>
        /// <returns></returns>
        public static StackFrame GetCallingStackFrame(Type[] typesToSkip, string[] methodsToSkip)
        {
            StackTrace st = new StackTrace();
            StackFrame frame = null;
            for (int i = 0; i < st.FrameCount; i++)
            {
                StackFrame sf = st.GetFrame(i);
                MethodBase mb = sf.GetMethod();
                string method = mb.Name;
                Type type = mb.DeclaringType;
                if ((type != typeof (CallStackUtils)) &&
                    (Array.IndexOf(typesToSkip, type) == -1) &&
                    (Array.IndexOf(methodsToSkip, method) == -1))
                {
                    frame = sf;
                    break;
                }
            }

            return frame;
        }


        /// <summary>
        /// Gets the name of the type of the caller.
        /// </summary>
        /// <param name="caller">The caller.</param>
        /// <returns></returns>
        public static string GetCallerTypeName(object caller)
        {
            return caller.GetType().Name;
        }

        /// <summary>
        /// Gets the name of the type of the caller.
        /// </summary>
        /// <param name="frame">The stack frame.</param>
        /// <returns></returns>
        public static string GetCallerTypeName(StackFrame frame)
        {
            if (frame == null)
            {
                return "";
            }
            return frame.GetMethod().DeclaringType.Name;
        }

	}
}
