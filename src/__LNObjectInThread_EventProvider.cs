/*
 * Connects managed handlers for the native onError and OnObjectEvent callbacks to the object's COM
 * connection point. The first add finds the connection point through Init. Each add then advises a
 * fresh sink helper carrying one handler and keeps it in a shared list. Removing unadvises the
 * first helper whose delegate equals the handler; once the list is empty, it releases the
 * connection point so the next add starts over. All adds and removes lock on the provider itself.
 */
#pragma warning disable 1591

namespace BelreTia
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class __LNObjectInThread_EventProvider :
            __LNObjectInThread_Event,
            IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds helpers for both events; null before the first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            Guid eventsId = new Guid(new byte[] { 174, 17, 55, 172, 146, 49, 227, 71, 135, 44, 96, 98, 249, 95, 81, 35 });
            // The add methods test this field for null to decide whether Init must run.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
        public void add_onError(__LNObjectInThread_onErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __LNObjectInThread_SinkHelper sinkHelper = new __LNObjectInThread_SinkHelper();
                // The helper is advised before its delegate is set; an event arriving in between
                // meets a null delegate and is dropped.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_onErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_onError(__LNObjectInThread_onErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list gives a count of 0, so the loop is skipped; removing an unknown
                // handler also does nothing.
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int i = 0; i < count; i++)
                {
                    __LNObjectInThread_SinkHelper sinkHelper = (__LNObjectInThread_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only the first match is removed, so a handler added twice must be removed
                    // twice.
                    if ((sinkHelper.m_onErrorDelegate != null) && (sinkHelper.m_onErrorDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count was read before RemoveAt, so with one helper (count 1) the point
                        // is released, while with two (count 2) it is kept; the count covers both
                        // events' helpers.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void add_OnObjectEvent(__LNObjectInThread_OnObjectEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __LNObjectInThread_SinkHelper sinkHelper = new __LNObjectInThread_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnObjectEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_OnObjectEvent(__LNObjectInThread_OnObjectEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int i = 0; i < count; i++)
                {
                    __LNObjectInThread_SinkHelper sinkHelper = (__LNObjectInThread_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Same lookup as remove_onError, matching on the OnObjectEvent delegate.
                    if ((sinkHelper.m_OnObjectEventDelegate != null) && (sinkHelper.m_OnObjectEventDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public __LNObjectInThread_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }
        public void Dispose()
        {
            // C# cannot call Finalize directly; reflection's Invoke dispatches virtually, so any
            // override runs.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
