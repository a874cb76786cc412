using System;
using System.Threading;
using System.ComponentModel;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common
{
    public static class EventHelper
    {
        #region DelegateWrapper
        /// <summary>
        /// Its BeginInvoke runs the target delegate on a thread-pool thread, so firing never blocks
        /// the caller.
        /// </summary>
        private delegate void DelegateWrapper(Delegate d, object[] args);
        #endregion

        // Note event handler delegates can point to static methods, global methods or any object instance method.
        // This delegate can be used to fire-and-forget an event, the event delegate can be single or multicast, supports either direct GUI
        // calls or ISynchronizeInvoke.
        public static void FireAndForget(Delegate toInvoke, params object[] args)
        {
            Delegate lcl = toInvoke;
            if (lcl != null)
            {
                // No wait handle is passed, so the caller gets no signal when the handlers finish.
                wrapperInstance.BeginInvoke(lcl, args, callback, null);
            }
        }

        public static void FireAndNotify(Delegate toInvoke, EventWaitHandle notifier, params object[] args)
        {
            Delegate lcl = toInvoke;
            if (lcl != null)
            {
                wrapperInstance.BeginInvoke(lcl, args, callback, notifier);
            }
            else
            {
                // Sets the handle even with no subscribers, so a waiting caller is not left
                // blocked.
                if (notifier != null) notifier.Set();
            }
        }

        private static DelegateWrapper wrapperInstance = new DelegateWrapper(InvokeWrappedDelegate);

        private static AsyncCallback callback = new AsyncCallback(EndWrapperInvoke);

        private static void InvokeWrappedDelegate(Delegate d, object[] args)
        {
            // Every delegate is a MulticastDelegate, so each subscriber is always invoked
            // separately and one failing handler doesn't stop the rest.
            if (d is MulticastDelegate)
            {
                // Note: A multicast delegate has no target
                foreach (Delegate del in d.GetInvocationList())
                {
                    InvokeSingleDelegate(del, args);
                }
            }
            else
            {
                // No multicast support, invoke as is.
                InvokeSingleDelegate(d, args);
            }
        }

        private static void InvokeSingleDelegate(Delegate d, object[] args)
        {
            try
            {
                ISynchronizeInvoke invoker = d.Target as ISynchronizeInvoke;
                if (invoker != null && invoker.InvokeRequired)
                {
                    // Marshals synchronously to the owning UI thread, so the pool thread waits for
                    // the handler to finish.
                    invoker.Invoke(d, args);
                    return;
                }
                d.DynamicInvoke(args);
            }
            catch (Exception e)
            {
                // Handler exceptions are logged and swallowed so they cannot tear down the pool
                // thread or skip later handlers.
                ATrace.WriteLine(ATraceLevel.Error, e);
            }
        }

        private static void EndWrapperInvoke(IAsyncResult ar)
        {
            // Release the caller who is waiting but ONLY after ending the invoke
            EventWaitHandle notifier = ar.AsyncState as EventWaitHandle;
            // EndInvoke must come before Set so the waiter wakes only after every handler has
            // returned.
            wrapperInstance.EndInvoke(ar);
            if (notifier != null)
            {
                notifier.Set();
            }
        }
    }
}
