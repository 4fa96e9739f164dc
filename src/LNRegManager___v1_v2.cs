/*
 * Declares two COM interop interfaces with the same members, DispIds and marshaling but different
 * interface IDs, through which managed code calls a native registration component. Neither
 * interface has a managed body. Casting a runtime-callable wrapper to one of them makes the
 * runtime query the COM object for that GUID. Each early-bound call then goes to the vtable slot
 * given by the member's position in the declaration. Strings cross the boundary as BSTRs, and the
 * DispIds let late-bound callers reach the same members through IDispatch. Reordering, adding or
 * removing a member here shifts every later slot and sends calls to the wrong native function.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelreTia
{
  
  
  /// <summary>
  /// With no InterfaceType attribute the runtime treats this as a dual interface, so the IDispatch
  /// methods come before the members declared here. FHidden only marks the type as hidden in
  /// type-library browsers and does not change how calls are dispatched.
  /// </summary>
  [ComImport()]
  [Guid("71651F2E-0653-4D70-AAC4-C4F9DB08CEBD")]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public interface LNRegManager___v2
  {
    /// <summary>
    /// The runtime treats a SpecialName method whose name starts with _VtblGap as a placeholder
    /// that skips vtable slots rather than as a callable member. It makes Explain's getter land on
    /// the slot the native object expects, and removing it would move every following member onto
    /// the wrong slot.
    /// </summary>
    [SpecialName]
    void _VtblGap7_499();
    
    /// <summary>
    /// Each accessor takes its own slot, getter first, so this property fills two consecutive
    /// slots. The BStr attributes make the runtime build a native string for the setter's argument
    /// and convert the returned native string back into a managed one.
    /// </summary>
    [DispId(1073938453)]
    string Explain
    {
      [DispId(1073938453)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1073938453)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// The key goes in as an input-only BSTR. With no MarshalAs on the result, the bool uses the
    /// default COM interop marshaling for bool, which is a VARIANT_BOOL.
    /// </summary>
    [DispId(1610809363)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool Register([In(), MarshalAs(UnmanagedType.BStr)] string RegKey);
    /// <summary>
    /// Only [In] is given on the setter, so the value crosses with the same default bool marshaling
    /// as Register's result.
    /// </summary>
    [DispId(1745027088)]
    bool RightRegNumber
    {
      [DispId(1745027088)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1745027088)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027087)]
    string RegNumber
    {
      [DispId(1745027087)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027087)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// Renaming a managed member here changes nothing on the native side. Early-bound calls go by
    /// slot and late-bound calls go by the DispId, so the name only matters to C# callers.
    /// </summary>
    [DispId(1745027086)]
    string RegistryKey
    {
      [DispId(1745027086)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027086)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(1745027085)]
    string FullNameOfProduct
    {
      [DispId(1745027085)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027085)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// An int maps directly onto a 32-bit native integer, so neither accessor needs a MarshalAs
    /// attribute or any conversion.
    /// </summary>
    [DispId(1745027084)]
    int trialDays
    {
      [DispId(1745027084)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1745027084)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027083)]
    string BadKeysURL
    {
      [DispId(1745027083)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027083)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(1745027082)]
    int UpdateBK
    {
      [DispId(1745027082)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1745027082)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// UnmanagedType.Struct on an object return means the native method hands back a VARIANT. The
    /// runtime turns it into whatever managed type matches the variant type, or null for an empty
    /// variant, so a caller must test the runtime type before casting it.
    /// </summary>
    [DispId(1610809367)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object isKeyOK([In(), MarshalAs(UnmanagedType.BStr)] string str);
    [DispId(1745027092)]
    string GOOrderURL
    {
      [DispId(1745027092)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027092)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// PreserveSig is not set, so a failing HRESULT from this or any other member is raised as an
    /// exception. With no arguments and no return value, a successful call shows its effect only
    /// through the native object's state.
    /// </summary>
    [DispId(1610809368)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void GoBuyIfExpired();
    [DispId(1610809369)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void GoBuy();
    /// <summary>
    /// Unlike GoBuy just above, this method returns a value, so its slot signature differs. The
    /// declaration must keep the bool return for the native function's stack layout to match.
    /// </summary>
    [DispId(1610809370)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool AskKey();
    [DispId(1745027099)]
    string ProductID
    {
      [DispId(1745027099)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027099)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// This is a method, so it takes a single slot, unlike the two-slot properties around it. It
    /// must stay between ProductID's setter and NumberStarts' getter.
    /// </summary>
    [DispId(1610809372)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool IsThisTrial();
    [DispId(1745027101)]
    int NumberStarts
    {
      [DispId(1745027101)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1745027101)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027102)]
    string canBeIncluded
    {
      [DispId(1745027102)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027102)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// This is the last member, so it closes the vtable layout. New members can be added after it
    /// without moving existing slots, but only if the native object really provides those slots.
    /// </summary>
    [DispId(1073938478)]
    bool ErrorRaised
    {
      [DispId(1073938478)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1073938478)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
  }
  
  
  /// <summary>
  /// Same members as LNRegManager___v2 under a different GUID. A cast to this type succeeds only if
  /// the COM object answers QueryInterface for this GUID, and holding one interface does not mean
  /// the other is available.
  /// </summary>
  [ComImport()]
  [Guid("D96EB6BB-4362-48F4-A40B-95FD2457BFA5")]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public interface LNRegManager___v1
  {
    /// <summary>
    /// This gap matches the one in LNRegManager___v2, so each member sits at the same slot index in
    /// both interfaces.
    /// </summary>
    [SpecialName]
    void _VtblGap7_499();
    
    [DispId(1073938453)]
    string Explain
    {
      [DispId(1073938453)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1073938453)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// The input BSTR is built from the managed string for the call, and the bool result comes back
    /// as a VARIANT_BOOL, exactly as in the other interface.
    /// </summary>
    [DispId(1610809363)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool Register([In(), MarshalAs(UnmanagedType.BStr)] string RegKey);
    [DispId(1745027088)]
    bool RightRegNumber
    {
      [DispId(1745027088)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1745027088)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027087)]
    string RegNumber
    {
      [DispId(1745027087)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027087)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(1745027086)]
    string RegistryKey
    {
      [DispId(1745027086)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027086)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(1745027085)]
    string FullNameOfProduct
    {
      [DispId(1745027085)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027085)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// Note the lowercase name; C# callers must use it as written, while late-bound callers reach
    /// it through its DispId.
    /// </summary>
    [DispId(1745027084)]
    int trialDays
    {
      [DispId(1745027084)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1745027084)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027083)]
    string BadKeysURL
    {
      [DispId(1745027083)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027083)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(1745027082)]
    int UpdateBK
    {
      [DispId(1745027082)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1745027082)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// The result is a VARIANT marshaled to object, which may be null or any managed type the
    /// variant maps to. Code that handles it should not assume a fixed type.
    /// </summary>
    [DispId(1610809367)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object isKeyOK([In(), MarshalAs(UnmanagedType.BStr)] string str);
    [DispId(1745027092)]
    string GOOrderURL
    {
      [DispId(1745027092)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027092)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// These two parameterless void methods take adjacent slots in the same order as in
    /// LNRegManager___v2. Swapping them would make each call invoke the other native function.
    /// </summary>
    [DispId(1610809368)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void GoBuyIfExpired();
    [DispId(1610809369)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void GoBuy();
    [DispId(1610809370)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool AskKey();
    [DispId(1745027099)]
    string ProductID
    {
      [DispId(1745027099)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027099)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(1610809372)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool IsThisTrial();
    [DispId(1745027101)]
    int NumberStarts
    {
      [DispId(1745027101)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1745027101)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// String property with BSTR marshaling in both directions, taking two consecutive slots like
    /// the other string properties.
    /// </summary>
    [DispId(1745027102)]
    string canBeIncluded
    {
      [DispId(1745027102)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1745027102)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// Final member of this interface; its two accessor slots end the layout, mirroring ErrorRaised
    /// in LNRegManager___v2.
    /// </summary>
    [DispId(1073938478)]
    bool ErrorRaised
    {
      [DispId(1073938478)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(1073938478)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
  }
}
