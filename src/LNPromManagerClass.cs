/*
 * Wraps a native COM control with two calls, Go and GoWith, each returning a VARIANT as object,
 * with no managed logic of its own.
 */
#pragma warning disable 1591

namespace BelreTia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [Guid("C8E24AE6-5FDE-455C-8A5D-79EB7F8D430B")]
    [ComSourceInterfaces("BelreTia.__LNPromManager\0\0")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class LNPromManagerClass : _LNPromManager, LNPromManager, __LNPromManager_Event {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Go();

        /// <summary>
        /// The string goes in as a BSTR and the VARIANT result comes back as object, so callers
        /// cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GoWith([In] [MarshalAs(UnmanagedType.BStr)] string str);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _LNPromManager._VtblGap7_482();
    }
}
