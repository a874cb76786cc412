/*
 * Lets permission caches react when MyPermissions raises Refreshed, through OnRefreshed. If
 * IsPeriodicallyRefreshing is true at construction, the cache subscribes through a weak-reference
 * helper, so the subscription does not keep the cache alive. The subscription is removed by
 * Dispose.
 */
namespace ALRIDEX.Accelerator.Security
{
	public abstract class PermissionsCacheBase : PermissionsBase, System.IDisposable
	{
		private EventWeakReference _refreshEvent;

		protected abstract void OnRefreshed();

		protected PermissionsCacheBase()
		{
			if (IsPeriodicallyRefreshing)
			{
				this._refreshEvent = new EventWeakReference(this);
			}
		}

		~PermissionsCacheBase()
		{
			this.Dispose(false);
		}

		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool managed)
		{
			if (managed && this._refreshEvent != null)
			{
				this._refreshEvent.Dispose();
				this._refreshEvent = null;
			}
		}

		private class EventWeakReference : System.WeakReference, System.IDisposable
		{
			public EventWeakReference(PermissionsCacheBase target)
				: base(target)
			{
				MyPermissions.Refreshed += this.MyPermissions_Refreshed;
			}

			private void MyPermissions_Refreshed(object sender, System.EventArgs e)
			{
				PermissionsCacheBase target = Target as PermissionsCacheBase;
				if (target != null)
				{
					target.OnRefreshed();
				}
				else
				{
					// The cache was collected without being disposed, so the helper unsubscribes
					// itself on the first refresh after that.
					Dispose();
				}
			}

			public void Dispose()
			{
				MyPermissions.Refreshed -= this.MyPermissions_Refreshed;
			}
		}
	}
}
