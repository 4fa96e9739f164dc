/*
 * Receives the native onError and OnObjectEvent calls and forwards each to its stored delegate,
 * ignoring calls whose delegate is null.
 */
#pragma warning disable 1591

namespace BelreTia
{

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __LNObjectInThread_SinkHelper : __LNObjectInThread
    {
        public __LNObjectInThread_onErrorEventHandler m_onErrorDelegate;
        public __LNObjectInThread_OnObjectEventEventHandler m_OnObjectEventDelegate;
        /// <summary>
        /// Cookie from Advise, which Unadvise needs to detach this helper.
        /// </summary>
        public int m_dwCookie;

        public void onError(string message)
        {
            if (m_onErrorDelegate != null)
            {
                m_onErrorDelegate(message);
            }
        }

        public void OnObjectEvent(object source, object data)
        {
            if (m_OnObjectEventDelegate != null)
            {
                m_OnObjectEventDelegate(source, data);
            }
        }

        internal __LNObjectInThread_SinkHelper()
        {
            m_dwCookie = 0;
            m_onErrorDelegate = null;
            m_OnObjectEventDelegate = null;
        }
    }
}
