/*
 * Declares the managed view of several COM types so .NET code can call into COM components and
 * receive their events. The types are a dual interface for a node element that reads and writes
 * MSXML DOM elements, three dispatch-only event interfaces each paired with delegates, and a
 * creatable class exposing one string-to-string hash call. No member has a managed body: the
 * runtime routes each call to the COM object, by slot position for dual interfaces and by DispId
 * for dispatch-only ones. Each delegate copies its event method's parameter list exactly,
 * including by-reference arguments, so handlers see and can change the values the source passes.
 */
namespace BelreTia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// _NodeElement Interface
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("BA17E48A-EE60-485D-8E0D-C337D6F51995")]
    public interface _NodeElement
    {
        /// <summary>
        /// Methods marked SpecialName and named _VtblGap are not callable; they only hold places in
        /// the vtable so that Find and the members after it line up with the native slots the COM
        /// object expects. Deleting, renaming or reordering either gap shifts every later slot, and
        /// calls would reach the wrong native function.
        /// </summary>
        [SpecialName]
        void _VtblGap14();

        /// <summary>
        /// _NodeElement has no InterfaceType attribute, so the dual default applies and early-bound
        /// calls go by vtable position; this gap, together with the first, fixes where Find sits.
        /// </summary>
        [SpecialName]
        void _VtblGap19();

        /// <summary>
        /// The pattern is copied into a BSTR for the call, and the returned pointer is wrapped as a
        /// NodeElement interface. The DispIds of this and the following four members rise by one in
        /// declaration order, so late-bound callers and the vtable agree only while that order is
        /// kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NodeElement Find([In, MarshalAs(UnmanagedType.BStr)] string pattern);

        /// <summary>
        /// Encoder crosses as a bare IDispatch, so any COM object can be passed and is resolved at
        /// run time by the callee. The target element goes in as an MSXML interface pointer, and
        /// because the call returns nothing, that element is the only output the signature shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809348)]
        void MergeToXMLObject([In, MarshalAs(UnmanagedType.IDispatch)] object Encoder, [In, MarshalAs(UnmanagedType.Interface)] MSXML.IXMLDOMElement tar);

        /// <summary>
        /// Same parameter list and marshalling as MergeToXMLObject; only the slot and DispId
        /// differ, so swapping the two declarations would still compile but call the other native
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809349)]
        void SaveToXMLObject([In, MarshalAs(UnmanagedType.IDispatch)] object Encoder, [In, MarshalAs(UnmanagedType.Interface)] MSXML.IXMLDOMElement tar);

        /// <summary>
        /// The result comes back as a BSTR, which the marshaller copies into a managed string and
        /// releases. Like its siblings, the call takes the Encoder object first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToXML([In, MarshalAs(UnmanagedType.IDispatch)] object Encoder);

        /// <summary>
        /// The source string is marshalled in only, as a BSTR, and is the string-side counterpart
        /// of SaveToXML's return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809351)]
        void LoadXMLString([In, MarshalAs(UnmanagedType.IDispatch)] object Encoder, [In, MarshalAs(UnmanagedType.BStr)] string source);

        /// <summary>
        /// Last member in both slot and DispId order; it reads from an existing DOM element instead
        /// of a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809352)]
        void LoadXMLObject([In, MarshalAs(UnmanagedType.IDispatch)] object Encoder, [In, MarshalAs(UnmanagedType.Interface)] MSXML.IXMLDOMElement source);
    }

    /// <summary>
    /// __LNObjectInThread Interface
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("AC3711AE-3192-47E3-872C-6062F95F5123")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __LNObjectInThread
    {
        /// <summary>
        /// This interface is dispatch-only, so the source raises the event through IDispatch with
        /// DispId 1, and binding depends on that id rather than the method name or position. Both
        /// arguments arrive as IDispatch exposed as object, so a handler must late-bind or cast
        /// them; __LNObjectInThread_OnObjectEventEventHandler has the identical parameter list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OnObjectEvent([In, MarshalAs(UnmanagedType.IDispatch)] object SourceObject, [In, MarshalAs(UnmanagedType.IDispatch)] object info);

        /// <summary>
        /// Raised with DispId 2 and a BSTR description converted to a string;
        /// __LNObjectInThread_onErrorEventHandler matches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void onError([In, MarshalAs(UnmanagedType.BStr)] string desc);
    }

    /// <summary>
    /// Delegate __LNObjectInThread_OnObjectEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNObjectInThread_OnObjectEventEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object SourceObject, [In, MarshalAs(UnmanagedType.IDispatch)] object info);

    /// <summary>
    /// Delegate __LNObjectInThread_onErrorEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNObjectInThread_onErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string desc);

    /// <summary>
    /// __LNRegManager Interface
    /// </summary>
    [ComImport]
    [Guid("9F6534A6-1515-4FAD-B2C3-2D67D54DDD3F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __LNRegManager
    {
        /// <summary>
        /// The sole event of __LNRegManager, with no arguments. Its DispId 1 repeats
        /// OnObjectEvent's because each dispatch interface numbers its members independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OnRegNumber();
    }

    /// <summary>
    /// Delegate __LNRegManager_OnRegNumberEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNRegManager_OnRegNumberEventHandler();

    /// <summary>
    /// __LNTreeVisible Interface
    /// </summary>
    [ComImport]
    [Guid("98CFF760-E651-4C26-B8EC-B157B765CB36")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface __LNTreeVisible
    {
        /// <summary>
        /// Event interface for a tree view built on MSComctlLib types. Every [Out, In] ref argument
        /// is copied back to the source after the handler returns, so a handler can, for example,
        /// narrow AllowedEffects and the source sees the new value. DataObject is also by
        /// reference, so the handler could replace the object reference itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OLEStartDrag([Out, In, MarshalAs(UnmanagedType.Interface)] ref MSComctlLib.DataObject Data, [Out, In] ref int AllowedEffects);

        /// <summary>
        /// Cancel is a 16-bit short rather than bool, and NewString travels both ways as a BSTR, so
        /// a handler may rewrite the edited text as well as set Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void AfterLabelEdit([Out, In] ref short Cancel, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string NewString);

        /// <summary>
        /// Writing to Cancel is the handler's only way to pass data back from this event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void BeforeLabelEdit([Out, In] ref short Cancel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void Click();

        /// <summary>
        /// The node is passed in only, as an MSComctlLib.Node interface; reassigning the parameter
        /// inside a handler has no effect on the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void Collapse([In, MarshalAs(UnmanagedType.Interface)] MSComctlLib.Node node);

        /// <summary>
        /// DblClick has DispId 23 even though it is declared between Collapse (5) and Expand (6).
        /// Binding is by DispId, so declaration order carries no meaning here, and the id must not
        /// be renumbered to match position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        void DblClick();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void Expand([In, MarshalAs(UnmanagedType.Interface)] MSComctlLib.Node node);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void GotFocusT();

        /// <summary>
        /// KeyCode and Shift are both 16-bit and by reference, so a handler's changes return to the
        /// source; KeyUp uses the same two-argument list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void KeyDown([Out, In] ref short KeyCode, [Out, In] ref short Shift);

        /// <summary>
        /// The single by-reference short is the only key value this event carries.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void KeyPress([Out, In] ref short KeyAscii);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void KeyUp([Out, In] ref short KeyCode, [Out, In] ref short Shift);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void LostFocusT();

        /// <summary>
        /// Button and Shift are shorts and the coordinates are floats, all passed by reference;
        /// MouseMove and MouseUp repeat this exact four-argument list, and their delegates match
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        void MouseDown([Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void MouseMove([Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        void MouseUp([Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        void NodeCheck([In, MarshalAs(UnmanagedType.Interface)] MSComctlLib.Node node);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        void NodeClick([In, MarshalAs(UnmanagedType.Interface)] MSComctlLib.Node node);

        /// <summary>
        /// Effect is a 32-bit int here, while the button and shift values elsewhere in this
        /// interface are shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        void OLECompleteDrag([Out, In] ref int Effect);

        /// <summary>
        /// Six by-reference arguments: the data object, the effect, then the same button, shift and
        /// coordinate set as the mouse events.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        void OLEDragDrop([Out, In, MarshalAs(UnmanagedType.Interface)] ref MSComctlLib.DataObject Data, [Out, In] ref int Effect, [Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y);

        /// <summary>
        /// Same list as OLEDragDrop plus a seventh by-reference short, State, so its delegate
        /// cannot be shared with OLEDragDrop's.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        void OLEDragOver([Out, In, MarshalAs(UnmanagedType.Interface)] ref MSComctlLib.DataObject Data, [Out, In] ref int Effect, [Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y, [Out, In] ref short State);

        /// <summary>
        /// DefaultCursors has no MarshalAs, so the interop default marshalling for bool applies to
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        void OLEGiveFeedback([Out, In] ref int Effect, [Out, In] ref bool DefaultCursors);

        /// <summary>
        /// DataFormat is a by-reference short passed alongside the by-reference data object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        void OLESetData([Out, In, MarshalAs(UnmanagedType.Interface)] ref MSComctlLib.DataObject Data, [Out, In] ref short DataFormat);

        /// <summary>
        /// Declared last but given DispId 22, while DblClick holds the highest id, 23; ids in this
        /// interface run from 1 to 23 with none repeated.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        void InitCompleted();
    }

    /// <summary>
    /// Delegate __LNTreeVisible_AfterLabelEditEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_AfterLabelEditEventHandler([Out, In] ref short Cancel, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string NewString);

    /// <summary>
    /// Delegate __LNTreeVisible_BeforeLabelEditEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_BeforeLabelEditEventHandler([Out, In] ref short Cancel);

    /// <summary>
    /// Delegate __LNTreeVisible_ClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_ClickEventHandler();

    /// <summary>
    /// Delegate __LNTreeVisible_CollapseEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_CollapseEventHandler([In, MarshalAs(UnmanagedType.Interface)] MSComctlLib.Node node);

    /// <summary>
    /// Delegate __LNTreeVisible_DblClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_DblClickEventHandler();

    /// <summary>
    /// Delegate __LNTreeVisible_ExpandEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_ExpandEventHandler([In, MarshalAs(UnmanagedType.Interface)] MSComctlLib.Node node);

    /// <summary>
    /// Delegate __LNTreeVisible_GotFocusTEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_GotFocusTEventHandler();

    /// <summary>
    /// Delegate __LNTreeVisible_InitCompletedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_InitCompletedEventHandler();

    /// <summary>
    /// Delegate __LNTreeVisible_KeyDownEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_KeyDownEventHandler([Out, In] ref short KeyCode, [Out, In] ref short Shift);

    /// <summary>
    /// Delegate __LNTreeVisible_KeyPressEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_KeyPressEventHandler([Out, In] ref short KeyAscii);

    /// <summary>
    /// Delegate __LNTreeVisible_KeyUpEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_KeyUpEventHandler([Out, In] ref short KeyCode, [Out, In] ref short Shift);

    /// <summary>
    /// Delegate __LNTreeVisible_LostFocusTEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_LostFocusTEventHandler();

    /// <summary>
    /// Delegate __LNTreeVisible_MouseDownEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_MouseDownEventHandler([Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y);

    /// <summary>
    /// Delegate __LNTreeVisible_MouseMoveEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_MouseMoveEventHandler([Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y);

    /// <summary>
    /// Delegate __LNTreeVisible_MouseUpEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_MouseUpEventHandler([Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y);

    /// <summary>
    /// Delegate __LNTreeVisible_NodeCheckEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_NodeCheckEventHandler([In, MarshalAs(UnmanagedType.Interface)] MSComctlLib.Node node);

    /// <summary>
    /// Delegate __LNTreeVisible_NodeClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_NodeClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] MSComctlLib.Node node);

    /// <summary>
    /// Delegate __LNTreeVisible_OLECompleteDragEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_OLECompleteDragEventHandler([Out, In] ref int Effect);

    /// <summary>
    /// Delegate __LNTreeVisible_OLEDragDropEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_OLEDragDropEventHandler([Out, In, MarshalAs(UnmanagedType.Interface)] ref MSComctlLib.DataObject Data, [Out, In] ref int Effect, [Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y);

    /// <summary>
    /// Delegate __LNTreeVisible_OLEDragOverEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_OLEDragOverEventHandler([Out, In, MarshalAs(UnmanagedType.Interface)] ref MSComctlLib.DataObject Data, [Out, In] ref int Effect, [Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float Y, [Out, In] ref short State);

    /// <summary>
    /// Delegate __LNTreeVisible_OLEGiveFeedbackEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_OLEGiveFeedbackEventHandler([Out, In] ref int Effect, [Out, In] ref bool DefaultCursors);

    /// <summary>
    /// Delegate __LNTreeVisible_OLESetDataEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_OLESetDataEventHandler([Out, In, MarshalAs(UnmanagedType.Interface)] ref MSComctlLib.DataObject Data, [Out, In] ref short DataFormat);

    /// <summary>
    /// Delegate __LNTreeVisible_OLEStartDragEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void __LNTreeVisible_OLEStartDragEventHandler([Out, In, MarshalAs(UnmanagedType.Interface)] ref MSComctlLib.DataObject Data, [Out, In] ref int AllowedEffects);

    /// <summary>
    /// _mdcode Interface
    /// </summary>
    [ComImport]
    [Guid("E7C4A83D-BF00-4279-91CD-03D4EB61C145")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _mdcode
    {
        /// <summary>
        /// Takes and returns a string, both marshalled as BSTR; nothing about the form of the
        /// returned value can be seen from this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string hash([In, MarshalAs(UnmanagedType.BStr)] string what);
    }

    /// <summary>
    /// Because the class is ComImport and flagged FCanCreate, constructing it with new makes the
    /// runtime create the COM object registered under this class GUID. ClassInterfaceType.None adds
    /// no class interface, so the object is reached through _mdcode or mdcode.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4C9040C8-D95B-4149-9429-BB969310D7AC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class mdcodeClass : _mdcode, mdcode
    {
        /// <summary>
        /// Repeats _mdcode.hash as virtual extern, with the same DispId and marshalling; the
        /// runtime routes calls on the class to the COM object, so keeping both declarations
        /// identical keeps the class and interface paths consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string hash([In, MarshalAs(UnmanagedType.BStr)] string what);
    }
}
