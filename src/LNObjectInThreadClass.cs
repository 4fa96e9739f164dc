/*
 * Declares the managed wrapper for a native COM control that takes strings for adding a control by
 * ID and name, running a script, and a release call, and that raises error and object events.
 * Every member is extern, and the methods are marked InternalCall, so the runtime forwards each
 * call to the COM object by its dispatch ID and no managed logic runs.
 */
#pragma warning disable 1591

namespace BelreTia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FControl marks a control; ComSourceInterfaces names the event interface that the event
    /// provider advises sinks on.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [Guid("0D9366F3-77D0-4285-B2CB-78F83149516F")]
    [ComSourceInterfaces("BelreTia.__LNObjectInThread\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class LNObjectInThreadClass :
        _LNObjectInThread,
        LNObjectInThread,
        __LNObjectInThread_Event
    {
        /// <summary>
        /// The three methods take DispIds 0x60030001 to 0x60030003 in order, the same IDs the
        /// hidden LNObjectInThread___v0 interface declares for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern void AddControl([In] [MarshalAs(UnmanagedType.BStr)] string IDString, [In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        public virtual extern void RunScript([In] [MarshalAs(UnmanagedType.BStr)] string Script);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        public virtual extern void ReleaseAll();

        /// <summary>
        /// Explicit implementation keeps this member off the class's public surface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _LNObjectInThread._VtblGap7_482();

        /// <summary>
        /// Handlers receive a source and a data object from the native side.
        /// </summary>
        public virtual extern event __LNObjectInThread_OnObjectEventEventHandler OnObjectEvent;

        public virtual extern event __LNObjectInThread_onErrorEventHandler onError;
    }
}
