#pragma warning disable 1591

namespace BelreTia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden marks the interface hidden; each DispId must match the dispatch ID of the
    /// native component.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("87EF6CD6-3486-41F6-8C9B-B27E9EBB3218")]
    [ComImport()]
    public interface LNObjectInThread___v0
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void AddControl([In] [MarshalAs(UnmanagedType.BStr)] string IDString, [In] [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Script is passed as a BSTR, which the marshaller allocates and frees for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void RunScript([In] [MarshalAs(UnmanagedType.BStr)] string Script);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        void ReleaseAll();
    }
}
