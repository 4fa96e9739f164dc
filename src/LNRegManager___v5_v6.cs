/*
 * Declares two COM interop interfaces that let managed code call a COM object through its
 * interface IDs and dispatch IDs. Both interfaces list the same nineteen members in the same
 * order, with the same DispIds and types; only their GUIDs differ. Every member is an InternalCall
 * stub, so the runtime forwards each call straight to the COM object. Strings cross as BSTR and
 * bools as VARIANT_BOOL, and no managed code runs in between.
 */
namespace BelreTia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to this type, and the cast throws InvalidCastException if the object does not expose it.
    /// With no InterfaceType attribute the interface is treated as dual, so calls bind by vtable
    /// slot in declaration order as well as by DispId. Inserting, removing or reordering members
    /// shifts every later slot and sends calls to the wrong method. FHidden only hides the type in
    /// type-library browsers.
    /// </summary>
    [ComImport, Guid("FCEB0367-A32A-45FD-8670-4B82EEB1D652"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface LNRegManager___v6
    {
        /// <summary>
        /// Each accessor repeats the property's DispId, so late-bound IDispatch calls and the
        /// vtable stub reach the same member. BStr marshaling copies the managed string into a BSTR
        /// on set, and on get converts the returned BSTR into a new managed string.
        /// </summary>
        [DispId(0x40030015)]
        string Explain { [DispId(0x40030015), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x40030015), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The key is marked In, so any change the COM side makes to it is not copied back to the
        /// caller. The bool result needs no MarshalAs because COM interop marshals bool as
        /// VARIANT_BOOL by default.
        /// </summary>
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        bool Register([In, MarshalAs(UnmanagedType.BStr)] string RegKey);
        [DispId(0x68030010)]
        bool RightRegNumber { [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803000F)]
        string RegNumber { [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803000E)]
        string RegistryKey { [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803000D)]
        string FullNameOfProduct { [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Plain int members map to a 32-bit COM integer with no conversion, and the managed side
        /// does no range check before the value is passed.
        /// </summary>
        [DispId(0x6803000C)]
        int trialDays { [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803000B)]
        string BadKeysURL { [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803000A)]
        int UpdateBK { [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// UnmanagedType.Struct on an object return means the COM side returns a VARIANT. The
        /// marshaler turns it into the matching boxed .NET value, such as a string, int or bool, or
        /// into null for an empty VARIANT. Callers must check the runtime type before casting.
        /// </summary>
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object isKeyOK([In, MarshalAs(UnmanagedType.BStr)] string str);
        [DispId(0x68030014)]
        string GOOrderURL { [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Void members return nothing to managed code, yet a failing HRESULT from the COM side is
        /// still thrown as a COMException at the call, since PreserveSig is not set.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall)]
        void GoBuyIfExpired();
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)]
        void GoBuy();
        [DispId(0x6003001A), MethodImpl(MethodImplOptions.InternalCall)]
        bool AskKey();
        [DispId(0x6803001B)]
        string ProductID { [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6003001C), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsThisTrial();
        [DispId(0x6803001D)]
        int NumberStarts { [DispId(0x6803001D), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803001D), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803001E)]
        string canBeIncluded { [DispId(0x6803001E), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803001E), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Last slot of this interface's vtable; a member added after it must also exist at that
        /// position in the COM object's own interface, or the call reaches an invalid slot.
        /// </summary>
        [DispId(0x4003002E)]
        bool ErrorRaised { [DispId(0x4003002E), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x4003002E), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Separate interface ID with the same member layout. A COM object that answers QueryInterface
    /// only for this IID cannot be cast to LNRegManager___v6, so code that must work with either
    /// kind of object has to test both types.
    /// </summary>
    [ComImport, Guid("1E3A3FAB-2AD2-40D3-BBDB-1C70BD45916A"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface LNRegManager___v5
    {
        /// <summary>
        /// The DispIds in this interface match those in LNRegManager___v6 member for member, so
        /// late-bound calls by name or DispId behave alike through either interface. A change to
        /// one list has to be repeated in the other to keep them matched.
        /// </summary>
        [DispId(0x40030015)]
        string Explain { [DispId(0x40030015), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x40030015), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        bool Register([In, MarshalAs(UnmanagedType.BStr)] string RegKey);
        [DispId(0x68030010)]
        bool RightRegNumber { [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803000F)]
        string RegNumber { [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803000E)]
        string RegistryKey { [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803000D)]
        string FullNameOfProduct { [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803000C)]
        int trialDays { [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803000B)]
        string BadKeysURL { [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803000A)]
        int UpdateBK { [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object isKeyOK([In, MarshalAs(UnmanagedType.BStr)] string str);
        [DispId(0x68030014)]
        string GOOrderURL { [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall)]
        void GoBuyIfExpired();
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)]
        void GoBuy();
        [DispId(0x6003001A), MethodImpl(MethodImplOptions.InternalCall)]
        bool AskKey();
        [DispId(0x6803001B)]
        string ProductID { [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6003001C), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsThisTrial();
        [DispId(0x6803001D)]
        int NumberStarts { [DispId(0x6803001D), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803001D), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6803001E)]
        string canBeIncluded { [DispId(0x6803001E), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803001E), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Final vtable slot here as well. As with LNRegManager___v6, members may only be appended,
        /// and only where the COM object's interface defines them.
        /// </summary>
        [DispId(0x4003002E)]
        bool ErrorRaised { [DispId(0x4003002E), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x4003002E), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
