/*
 * Keeps the native object's connection point container; Init finds the event connection point and
 * starts an empty sink list, and Dispose runs finalization at once.
 */
#pragma warning disable 1591

namespace BelreTia
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    internal sealed partial class __LNPromManager_EventProvider :
        __LNPromManager_Event,
        IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            Guid eventsId = new Guid(new byte[] { 153, 131, 239, 147, 95, 220, 89, 66, 158, 39, 33, 230, 206, 87, 120, 253 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out this.m_ConnectionPoint);
            // Init sets the connection point and creates the list together, so a set connection
            // point means the list exists too.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __LNPromManager_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }
        public void Dispose()
        {
            // C# cannot call Finalize directly; Invoke dispatches virtually so any override runs,
            // and SuppressFinalize stops the GC from running it again.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
