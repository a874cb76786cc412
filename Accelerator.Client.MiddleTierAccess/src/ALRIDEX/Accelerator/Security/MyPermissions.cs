/*
 * Creates a single private MyPermissions instance in the static constructor and routes the static
 * Refreshed event's add and remove through that instance's Subscribe and Unsubscribe.
 */
using System;

using ALRIDEX.Accelerator.Security;


using ALRIDEX.Accelerator.Interfaces;
using System.Diagnostics;


namespace ALRIDEX.Accelerator.Security
{
	public class MyPermissions : PermissionsBase
	{
		private static IEventSubscription<EventHandler> _base;

		private MyPermissions()
		{
		}

		static MyPermissions()
		{
			_base = new MyPermissions();
		}

		public static event EventHandler Refreshed
		{
			add { _base.Subscribe(value); }
			remove { _base.Unsubscribe(value); }
		}

		[Conditional("DEBUG")]
		private static void ThrowIfDebug(Exception e)
		{
			throw e;
		}
	}
}
