/*
 * Hidden dispatch interface listing Go and GoWith with the same dispatch IDs as
 * LNPromManagerClass.
 */
#pragma warning disable 1591

namespace BelreTia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("797F7E4D-2CD0-4D5F-B9CC-A292F1DEBC6B")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport()]
    public interface LNPromManager___v0
    {
        /// <summary>
        /// UnmanagedType.Struct marshals the native VARIANT result to a managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Go();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GoWith([In] [MarshalAs(UnmanagedType.BStr)] string str);
    }
}
