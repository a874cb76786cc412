using System;
using System.Runtime.Serialization;
using System.Security.Principal;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Base class of the accelerator's exceptions. It records where it was raised: the user, the
	/// customer, the machine and the application domain, and carries them when it is serialized
	/// from the server to the client.
	/// </summary>
	[Serializable]
	public class AcceleratorExceptionBase : Exception
	{
		private string _windowsIdentityName;
		private string _customerID;
		private string _serverID;
		private string _appDomainName;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="s">exception text</param>
		public AcceleratorExceptionBase(string s) : base(s)
		{
			RecordOrigin();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="s">exception text</param>
		/// <param name="e">inner Exception</param>
		public AcceleratorExceptionBase(string s, Exception e) : base(s, e)
		{
			RecordOrigin();
		}

		/// <summary>
		/// Constructor
		/// deserializing
		/// </summary>
		protected AcceleratorExceptionBase(SerializationInfo i, StreamingContext c) : base(i, c)
		{
			_windowsIdentityName = i.GetString("WindowsIdentityName");
			_customerID = i.GetString("CustomerID");
			_serverID = i.GetString("ServerID");
			_appDomainName = i.GetString("AppDomainName");
		}

		private void RecordOrigin()
		{
			using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
			{
				_windowsIdentityName = identity.Name;
			}
			_customerID = ATraceUtils.GetCustomer();
			_serverID = Environment.MachineName;
			_appDomainName = AppDomain.CurrentDomain.FriendlyName;
		}

		/// <summary>
		/// The Windows account under which the exception was raised.
		/// </summary>
		public string WindowsIdentityName
		{
			get { return _windowsIdentityName; }
		}

		/// <summary>
		/// The customer the raising process ran for (see ATraceUtils.GetCustomer).
		/// </summary>
		public string CustomerID
		{
			get { return _customerID; }
		}

		/// <summary>
		/// The machine on which the exception was raised.
		/// </summary>
		public string ServerID
		{
			get { return _serverID; }
		}

		/// <summary>
		/// The application domain in which the exception was raised.
		/// </summary>
		public string AppDomainName
		{
			get { return _appDomainName; }
		}

		/// <summary>
		/// Adds the origin of the exception to the serialized data.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("WindowsIdentityName", _windowsIdentityName);
			info.AddValue("CustomerID", _customerID);
			info.AddValue("ServerID", _serverID);
			info.AddValue("AppDomainName", _appDomainName);
		}
	}
}
