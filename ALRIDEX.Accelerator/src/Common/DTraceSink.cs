using System;
using System.Diagnostics;
using ALRIDEX.EnterpriseVault.Diagnostics;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// An Enterprise Vault DTrace sink.  This implements <see cref="ATraceSink"/> and can trace to 
	/// an Enterprise Vault diagnostic log or the DebugView application.
	/// </summary>
	public class DTraceSink : TraceSinkBase
	{
		/// <summary>
		/// Creates an Enterprise Vault DTrace sink.
		/// </summary>
		/// <param name="Key">The registry key containing the trace parameters.  This is appended to
		/// HKLM\Software\ALRIDEX\EnterpriseVault\Accelerator\Tracing\Sinks.</param>
		/// <param name="defaultValue">The default data value to use if Key is empty or missing.</param>
		public DTraceSink(string Key, string defaultValue) : base(Key, defaultValue)
		{
			// if this is an invalid object then we set things up to report as Unknown
			try
			{
				this.m_unknownCaller = TypeUtils.CreateInstanceOfNewType("-");
			}
			catch
			{
				this.m_unknownCaller = new U();
			}
		}

		/// <summary>
		/// Traces a header line, a message, and an exception, if one is provided, to an
		/// Enterprise Vault diagnostic log file or DebugView. 
		/// </summary>
		/// <returns>N/A.</returns>
		public override void WriteLine(object caller, ATraceLevel level, Exception ex, string format, params object[] inserts)
		{
			// Error level is left to other sinks; this one traces only levels up to the configured
			// maximum, excluding Error.
			if ((level > this.MaximumLevelToTrace) || // masked off
				(level == ATraceLevel.Error))
				return;

			// bLogCaller is true only when caller == null
			object theCaller = caller;
			string newFormat;
			object[] newInserts;
			if (caller == null)
			{
				// With no caller, the caller name is put into the message, and DTrace is handed
				// the fallback object created in the constructor.
				GetMessage(null, true, format, inserts, out newFormat, out newInserts);
				theCaller = this.m_unknownCaller;
			}
			else
			{
				GetMessage(caller, false, format, inserts, out newFormat, out newInserts);
			}

			// With an exception the inserts are merged into the text first, because the exception
			// overload takes a finished string, not a format.
			if (ex != null)
			{
				// log the message and exception
				DTrace.WriteLine(theCaller, (DTraceLevel)level, string.Format(newFormat, newInserts), ex);
			}
			else
			{
				// log the message
				DTrace.WriteLine(theCaller, (DTraceLevel)level, newFormat, newInserts);
			}
		}

		/// <summary>
		/// Get a formatted message.
		/// </summary>
		/// <param name="caller">The object that made the call.  If null, we look back up the stack 
		/// to find the user object.</param>
		/// <param name="bLogCaller">If true, we log the caller in the message.  This is valid even
		/// if the caller is null.</param>
		/// <param name="format">The format string.</param>
		/// <param name="inserts">The format inserts.</param>
		/// <param name="newFormat">The new format string.</param>
		/// <param name="newInserts">The new format inserts.</param>
		/// <returns></returns>
		protected virtual void GetMessage(object caller, bool bLogCaller, string format, object[] inserts, out string newFormat, out object[] newInserts)
		{
			string customer = ATraceUtils.GetCustomer();
			StackFrame frame = null;
			if (caller == null)
			{
				frame = CallStackUtils.GetCallingStackFrame(m_typesToSkip, m_methodsToSkip);
			}
			// get the caller category
			string category = (caller != null) ? TraceCategoryUtils.GetCategory(caller.GetType()) : TraceCategoryUtils.GetCategory(frame.GetMethod().DeclaringType);
			string callerMsg = null;
			if (bLogCaller)
			{
				// this is the short form
				callerMsg = (caller == null) ? CallStackUtils.GetCallerTypeName(frame) : CallStackUtils.GetCallerTypeName(caller);
			}

			// The three prefix values go after the caller's inserts, so the caller's {0}..{n-1}
			// tokens keep their meaning. With two inserts the prefix uses {2}, {3} and {4}.
			int intialInsertCount = inserts.Length;
			newFormat = GetPrefixFormatString(intialInsertCount) + format;
			newInserts = new object[intialInsertCount + 3];
			// CopyTo on a zero-length array is skipped; the three prefix slots are filled either
			// way.
			if (intialInsertCount > 0)
				inserts.CopyTo(newInserts, 0);
			// Empty unless the caller is logged, so the prefix collapses when the caller object
			// was given.
			newInserts[intialInsertCount] = bLogCaller ? "{" + callerMsg + "} " : "";	// longer form
			newInserts[intialInsertCount + 1] = customer;
			// An empty category adds nothing, not an empty pair of braces.
			newInserts[intialInsertCount + 2] = (category.Length == 0) ? "" : "{" + category + "} ";
		}

		/// <summary>
		/// Get the format string.  This assumes the .Net runtime processes the tokens from left-to-right!
		/// </summary>
		/// <param name="startIndex">The first format token to use.</param>
		/// <returns></returns>
		protected virtual string GetPrefixFormatString(int startIndex)
		{
			string format = null;
			// The cases cover the common insert counts with fixed strings; the default case builds
			// the same pattern for larger counts.
			switch (startIndex)
			{
				case 0:
					// The doubled braces are literal, so with customer "X" this yields a line
					// starting "{Caller} {CX} {Category} ".
					format = "{0}{{C{1}}} {2}";
					break;
				case 1:
					format = "{1}{{C{2}}} {3}";
					break;
				case 2:
					format = "{2}{{C{3}}} {4}";
					break;
				case 3:
					format = "{3}{{C{4}}} {5}";
					break;
				case 4:
					format = "{4}{{C{5}}} {6}";
					break;
				case 5:
					format = "{5}{{C{6}}} {7}";
					break;
				case 6:
					format = "{6}{{C{7}}} {8}";
					break;
				case 7:
					format = "{7}{{C{8}}} {9}";
					break;
				case 8:
					format = "{8}{{C{9}}} {10}";
					break;
				case 9:
					format = "{9}{{C{10}}} {11}";
					break;
				case 10:
					format = "{10}{{C{11}}} {12}";
					break;
				default:
					// For startIndex 11 this builds "{11}{{C{12}}} {13}", which matches the fixed
					// cases.
					System.Text.StringBuilder builder = new System.Text.StringBuilder("{", 25);
					builder.Append(startIndex.ToString());
					builder.Append("}{{C{");
					builder.Append((startIndex + 1).ToString());
					builder.Append("}}} {");
					builder.Append((startIndex + 2).ToString());
					builder.Append("}");
					format = builder.ToString();
					break;
			}
			return format;
		}
		// --------------------
		// Private data members
		// --------------------
		
		// Caller reported when none is given
		private readonly object m_unknownCaller;
		// Types we don't want to log
		private readonly Type[] m_typesToSkip = {typeof(DTraceSink), typeof(ATrace), typeof(ATrace.DelTraceLine)};
		// Names of function we don't want to log
		private readonly string[] m_methodsToSkip = {"LogMessage"};

	} // class DTraceSink
} // namespace ALRIDEX.Accelerator.Common
