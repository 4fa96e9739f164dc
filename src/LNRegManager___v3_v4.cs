/*
 * Declares two hidden COM interfaces that share one member list but have different interface IDs,
 * so the same calls can be made on a native COM object through either identity. Every member is
 * InternalCall, so the runtime sends each call to a slot in the native object's vtable rather than
 * into managed code. Slot positions follow declaration order after the reserved gap, so member
 * order, BSTR string marshaling and each DispId must match the native type library exactly.
 * Moving, adding or removing a member silently calls the wrong native function.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelreTia
{
    // Interface: LNRegManager___v3
    [ComImport]
    [Guid("4E56FEA0-9B8F-4F31-88F0-B60C0A487D04")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface LNRegManager___v3
    {
        // VTable gap for 0x1f3 (499) reserved entries
        [SpecialName]
        void _VtblGap7_499();

        /// <summary>
        /// The getter and setter each take their own vtable slot, getter first, so this property
        /// fills the first two slots after the gap. Strings cross the boundary as BSTRs that the
        /// interop marshaler allocates and frees.
        /// </summary>
        [DispId(0x40030015)]
        string Explain { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x40030015)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x40030015)] set; }

        /// <summary>
        /// The key is passed in only and is not copied back. The bool result travels as a
        /// VARIANT_BOOL, the default for Boolean in COM interface methods, so the native side uses
        /// -1 for true and 0 for false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        bool Register([In][MarshalAs(UnmanagedType.BStr)] string RegKey);

        /// <summary>
        /// This Boolean property has no MarshalAs, so both accessors use the same VARIANT_BOOL
        /// default as the return value of Register.
        /// </summary>
        [DispId(0x68030010)]
        bool RightRegNumber { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x68030010)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x68030010)] set; }

        [DispId(0x6803000F)]
        string RegNumber { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000F)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000F)] set; }

        /// <summary>
        /// A null managed string reaches the native setter as a null BSTR, not as an empty one.
        /// </summary>
        [DispId(0x6803000E)]
        string RegistryKey { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000E)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000E)] set; }

        [DispId(0x6803000D)]
        string FullNameOfProduct { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000D)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000D)] set; }

        /// <summary>
        /// Integer properties marshal directly as 32-bit values with no conversion, so a negative
        /// or very large value reaches the native object unchanged.
        /// </summary>
        [DispId(0x6803000C)]
        int trialDays { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x6803000C)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x6803000C)] set; }

        [DispId(0x6803000B)]
        string BadKeysURL { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000B)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000B)] set; }

        [DispId(0x6803000A)]
        int UpdateBK { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x6803000A)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x6803000A)] set; }

        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The result arrives as whatever
        /// boxed managed type matches the VARIANT's contents, for example a string, a bool, or null
        /// for VT_EMPTY, so callers must test its type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030017)]
        object isKeyOK([In][MarshalAs(UnmanagedType.BStr)] string str);

        [DispId(0x68030014)]
        string GOOrderURL { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x68030014)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x68030014)] set; }

        /// <summary>
        /// Takes and returns nothing. PreserveSig is not set, so a failure HRESULT from the native
        /// call is thrown as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        void GoBuyIfExpired();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        void GoBuy();

        /// <summary>
        /// The same HRESULT-to-exception rule applies here. The bool is the method's out-retval
        /// value, not the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001A)]
        bool AskKey();

        [DispId(0x6803001B)]
        string ProductID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803001B)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803001B)] set; }

        /// <summary>
        /// A failing native call throws rather than returning false, so a false result always means
        /// the call itself succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        bool IsThisTrial();

        [DispId(0x6803001D)]
        int NumberStarts { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x6803001D)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x6803001D)] set; }

        [DispId(0x6803001E)]
        string canBeIncluded { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803001E)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803001E)] set; }

        /// <summary>
        /// This is the last declared member, so its accessors hold the highest slots of the
        /// interface. New members could only be appended after it, and only if the native interface
        /// grows the same way.
        /// </summary>
        [DispId(0x4003002E)]
        bool ErrorRaised { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003002E)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x4003002E)] set; }
    }

    // Interface: LNRegManager___v4
    [ComImport]
    [Guid("1353E4AB-0C6F-4A9F-9C91-309C76BFCA6E")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface LNRegManager___v4
    {
        // VTable gap for 0x1f3 (499) reserved entries
        [SpecialName]
        void _VtblGap7_499();

        /// <summary>
        /// The members from here on repeat those of LNRegManager___v3 in the same order and with
        /// the same DispIds. The two lists must be edited together, because changing only one makes
        /// the interfaces lay out differently.
        /// </summary>
        [DispId(0x40030015)]
        string Explain { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x40030015)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x40030015)] set; }

        /// <summary>
        /// As in the other interface, a failing HRESULT surfaces as an exception rather than as a
        /// false result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        bool Register([In][MarshalAs(UnmanagedType.BStr)] string RegKey);

        [DispId(0x68030010)]
        bool RightRegNumber { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x68030010)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x68030010)] set; }

        [DispId(0x6803000F)]
        string RegNumber { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000F)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000F)] set; }

        [DispId(0x6803000E)]
        string RegistryKey { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000E)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000E)] set; }

        [DispId(0x6803000D)]
        string FullNameOfProduct { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000D)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000D)] set; }

        [DispId(0x6803000C)]
        int trialDays { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x6803000C)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x6803000C)] set; }

        [DispId(0x6803000B)]
        string BadKeysURL { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000B)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000B)] set; }

        [DispId(0x6803000A)]
        int UpdateBK { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x6803000A)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x6803000A)] set; }

        /// <summary>
        /// Returns a VARIANT mapped to a managed object, the same as the matching member above.
        /// Null is possible when the native side returns an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030017)]
        object isKeyOK([In][MarshalAs(UnmanagedType.BStr)] string str);

        [DispId(0x68030014)]
        string GOOrderURL { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x68030014)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x68030014)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        void GoBuyIfExpired();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        void GoBuy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001A)]
        bool AskKey();

        /// <summary>
        /// As with the other string properties, the setter's value is marshaled in only and is not
        /// copied back into the managed string.
        /// </summary>
        [DispId(0x6803001B)]
        string ProductID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803001B)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803001B)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        bool IsThisTrial();

        [DispId(0x6803001D)]
        int NumberStarts { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x6803001D)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x6803001D)] set; }

        [DispId(0x6803001E)]
        string canBeIncluded { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803001E)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(0x6803001E)] set; }

        /// <summary>
        /// With identical members before it, this ends the layout at the same slot as ErrorRaised
        /// in the other interface.
        /// </summary>
        [DispId(0x4003002E)]
        bool ErrorRaised { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0x4003002E)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][DispId(0x4003002E)] set; }
    }
}
