/*
 * Creates a COM object on a named machine through a P/Invoke of ole32's CoCreateInstanceEx. The
 * call asks for IUnknown through a single MULTI_QI entry whose IID pointer comes from a pinned
 * Guid. A failing overall HRESULT becomes an exception through the marshaller, and a failing
 * per-interface HRESULT becomes a COMException.
 */
using System;
using System.Runtime.InteropServices;	// (for DllImport, ComImport etc)

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// "Common language runtime" utility class for COM access
	/// </summary>
	public class ComUtils
	{
		#region  Private CoCreateInstanceEx PInvoke declarations

		/// <summary>
		/// Pinned in CreateRemoteObject so that its address can be placed in MULTI_QI.pIID.
		/// </summary>
		private static readonly Guid IID_IUnknown = Guid.Parse("00000000-0000-0000-C000-000000000046");

		/// <summary>
		/// PreserveSig=false turns a failing HRESULT from the call itself into an exception.
		/// Per-interface results come back in MULTI_QI.hr.
		/// </summary>
		[DllImport("ole32.dll",
			EntryPoint="CoCreateInstanceEx",
			PreserveSig=false)]
		private static extern void CoCreateInstanceEx(
			[MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,
			[MarshalAs(UnmanagedType.IUnknown)] object punkOuter,
			uint dwClsCtx,
			[In] ref COSERVERINFO pServerInfo,
			uint cmq,
			[In, Out] MULTI_QI[] pResults
			);

		[Flags]
		internal enum CLSCTX: uint
		{
			CLSCTX_INPROC_SERVER   = 1,
			CLSCTX_INPROC_HANDLER  = 2,
			CLSCTX_LOCAL_SERVER    = 4,
			CLSCTX_INPROC_SERVER16 = 8,
			CLSCTX_REMOTE_SERVER   = 0x10,
			CLSCTX_INPROC_HANDLER16= 0x20,
			CLSCTX_RESERVED1       = 0x40,
			CLSCTX_RESERVED2       = 0x80,
			CLSCTX_RESERVED3       = 0x100,
			CLSCTX_RESERVED4       = 0x200,
			CLSCTX_NO_CODE_DOWNLOAD= 0x400,
			CLSCTX_RESERVED5       = 0x800,
			CLSCTX_NO_CUSTOM_MARSHAL=0x1000,
			CLSCTX_ENABLE_CODE_DOWNLOAD=0x2000,
			CLSCTX_NO_FAILURE_LOG  = 0x4000,
			CLSCTX_DISABLE_AAA     = 0x8000,
			CLSCTX_ENABLE_AAA      =0x10000,
			CLSCTX_FROM_DEFAULT_CONTEXT=0x20000,
	 
			CLSCTX_INPROC = CLSCTX_INPROC_SERVER|CLSCTX_INPROC_HANDLER,
			CLSCTX_SERVER = CLSCTX_INPROC_SERVER|CLSCTX_LOCAL_SERVER|CLSCTX_REMOTE_SERVER,
			CLSCTX_ALL    = CLSCTX_INPROC_HANDLER|CLSCTX_SERVER
		}

		/// <summary>
		/// Unicode charset marshals pwszName as a wide string, matching the native structure's
		/// field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
		internal struct COSERVERINFO
		{
			internal uint        dwReserved1;
			internal string       pwszName;
			internal /*COAUTHINFO*/IntPtr  pAuthInfo;
			internal uint        dwReserved2;
		}

		internal struct MULTI_QI 
		{
			/// <summary>
			/// Holds a pointer to the IID rather than the Guid itself, so the target must stay
			/// pinned for the whole call.
			/// </summary>
			internal /*Guid*/IntPtr pIID;
			[MarshalAs(UnmanagedType.IUnknown)]
			internal object pItf;
			internal int hr;
		}

		#endregion

		/// <summary>
		/// Create a Com object instance on the specified server, 
		/// returning its IUnknown interface.
		///	
		///	serverName is the network name (possibly a fully-qualified domain name) of a 
		///	reachable machine.
		/// </summary>
		/// <param name="clsid"></param>
		/// <param name="serverName"></param>
		/// <returns></returns>
		public static object CreateRemoteObject(Guid clsid, string serverName)
		{
			COSERVERINFO	serverInfo;
			serverInfo.pwszName = serverName;
			serverInfo.pAuthInfo = IntPtr.Zero;		// use defaults
			serverInfo.dwReserved1 = 0;
			serverInfo.dwReserved2 = 0;

			MULTI_QI[]		mqi = { new MULTI_QI() };

			// Starts with a default handle so that the finally block can test IsAllocated even if
			// Alloc throws.
			GCHandle  iidUnknown = new GCHandle();
			try
			{
				iidUnknown = GCHandle.Alloc( IID_IUnknown, GCHandleType.Pinned );
				mqi[0].pIID = iidUnknown.AddrOfPinnedObject();

				CoCreateInstanceEx( clsid, null,
					(uint)(CLSCTX.CLSCTX_INPROC_SERVER|CLSCTX.CLSCTX_LOCAL_SERVER|CLSCTX.CLSCTX_REMOTE_SERVER|CLSCTX.CLSCTX_NO_FAILURE_LOG),
					ref serverInfo, 1, mqi );
			}
			finally
			{
				// The IID address is only needed during the call, so the handle is freed as soon
				// as the call returns.
				if( iidUnknown.IsAllocated )
					iidUnknown.Free();
			}

			// The call can succeed overall yet fail for the requested interface. The entry's hr is
			// checked and passed into the COMException.
			if(mqi[0].hr != 0)
				throw new System.Runtime.InteropServices.COMException(
					string.Format("Failed to create instance: CLSID={0}, Server={1}",clsid,serverName),
					mqi[0].hr);
			
			return mqi[0].pItf;
		}
	}
}
