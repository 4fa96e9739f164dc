/*
 * Holds the event providers' interface accessors and their cleanup. Each accessor forwards `+=` or
 * `-=` to the provider's add_ or remove_ method. Cleanup runs under the provider's own lock. If
 * m_ConnectionPoint is null, there is nothing to release and it returns. Otherwise it unadvises
 * every helper's cookie, releases the connection point's RCW and nulls both fields, so a second
 * run stops at the null check. The tree provider puts that cleanup in ReleaseSinks.
 */
namespace BelreTia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// The event interface's accessors, each calling the provider's add_ or remove_ method, and
    /// the finalizer that Dispose runs: it unadvises every sink still in the list and releases the
    /// connection point.
    /// </summary>
    internal sealed partial class __LNRegManager_EventProvider
    {
        /// <summary>
        /// An explicit implementation, reachable only through an __LNRegManager_Event reference,
        /// which is why callers bind events as that type.
        /// </summary>
        event __LNRegManager_OnRegNumberEventHandler __LNRegManager_Event.OnRegNumber
        {
            add { this.add_OnRegNumber(value); }
            remove { this.remove_OnRegNumber(value); }
        }

        ~__LNRegManager_EventProvider()
        {
            // Takes the same lock that `lock (this)` takes, so this cleanup and other code locking
            // the provider don't interleave.
            Monitor.Enter(this);
            try
            {
                // Null means nothing to release, including after an earlier run, which sets it to
                // null below.
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (__LNRegManager_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    // Each cookie must still be advised: EventSource's connection point throws
                    // COMException for a cookie it doesn't hold.
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                // FindConnectionPoint hands the point back as an RCW, so ReleaseComObject applies
                // to it.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            finally
            {
                // Releases the lock even when an Unadvise throws.
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class __LNObjectInThread_EventProvider
    {
        event __LNObjectInThread_OnObjectEventEventHandler __LNObjectInThread_Event.OnObjectEvent
        {
            add { this.add_OnObjectEvent(value); }
            remove { this.remove_OnObjectEvent(value); }
        }

        event __LNObjectInThread_onErrorEventHandler __LNObjectInThread_Event.onError
        {
            add { this.add_onError(value); }
            remove { this.remove_onError(value); }
        }

        ~__LNObjectInThread_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (__LNObjectInThread_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class __LNTreeVisible_EventProvider
    {
        ~__LNTreeVisible_EventProvider()
        {
            // Same cleanup as the other two providers' finalizers.
            ReleaseSinks();
        }

        private void ReleaseSinks()
        {
            // `lock (this)` takes the same monitor as Monitor.Enter(this) and releases it on every
            // exit, the early return included.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (__LNTreeVisible_SinkHelper helper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
