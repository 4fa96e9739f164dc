/*
 * Wraps a native COM control whose methods take key strings and return booleans or VARIANTs, and
 * which raises an OnRegNumber event. Every member is extern, so all behavior lives in the native
 * object.
 */
#pragma warning disable 1591

namespace BelreTia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [Guid("C9C79D69-1FC4-4F36-A8CA-AE1A31E1FDCE")]
    [ComSourceInterfaces("BelreTia.__LNRegManager\0\0")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class LNRegManagerClass : _LNRegManager, LNRegManager, __LNRegManager_Event {

        /// <summary>
        /// Returns the native boolean result for the key string, passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        public virtual extern bool Register([In] [MarshalAs(UnmanagedType.BStr)] string RegKey);

        /// <summary>
        /// Unlike Register, the result is a VARIANT, so callers get an object rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object isKeyOK([In] [MarshalAs(UnmanagedType.BStr)] string str);

        /// <summary>
        /// Takes no arguments and returns nothing; any effect happens inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        public virtual extern void GoBuyIfExpired();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        public virtual extern void GoBuy();

        /// <summary>
        /// The bool comes straight from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001a)]
        public virtual extern bool AskKey();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001c)]
        public virtual extern bool IsThisTrial();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _LNRegManager._VtblGap7_499();

        public virtual extern event __LNRegManager_OnRegNumberEventHandler OnRegNumber;
    }
}
