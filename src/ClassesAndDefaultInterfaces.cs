/*
 * Declares COM interop types for a tree-view ActiveX control that hands out MSXML elements, a
 * creatable node element that reads and writes XML through a caller-supplied encoder object, and
 * interfaces for a threaded script host, a manager with Go calls and a registration manager. Every
 * member is extern, so the runtime forwards each call to the COM object: early-bound calls go
 * through the vtable slot and late-bound callers go through the DispId. An interface and the
 * coclass that implements it must agree on member order and DispIds. The SpecialName gap members
 * keep later methods at their registered slots. The tree class raises events through the source
 * interface named on it.
 */
namespace BelreTia
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using global::MSXML;
	using global::MSComctlLib;

	/// <summary>
	/// Hidden dual default interface of the tree control. Member order here is vtable order, so
	/// inserting, removing or moving a member sends every later call to the wrong slot.
	/// </summary>
	[Guid("A062FBE0-303A-4379-B8B2-E199DFA32110")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface _LNTreeVisible
	{
		/// <summary>
		/// Placeholder that reserves a run of vtable slots ahead of the callable methods. Managed
		/// code never calls it, but deleting it shifts every method below onto another slot.
		/// </summary>
		[SpecialName]
		void _VtblGap7_482();

		/// <summary>
		/// A second reserved range sitting between the first gap and GetXMLNode. Like the first
		/// gap, it exists only to keep the slot positions that follow it correct.
		/// </summary>
		[SpecialName]
		void _VtblGap490();

		/// <summary>
		/// Returns the MSXML element tied to a tree Node. When nd is omitted, the IDispatchConstant
		/// attribute makes the default argument a null dispatch pointer rather than a missing
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809424)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMElement GetXMLNode([Optional][In][MarshalAs(UnmanagedType.Interface)][IDispatchConstant] Node nd);

		/// <summary>
		/// The return value is marshalled as a VARIANT, so callers must check its runtime type.
		/// NnodeTag is passed both in and out with an empty-string default, so the control may
		/// change it, and C# callers must pass a variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809425)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Load([Optional][In][MarshalAs(UnmanagedType.IDispatch)][IDispatchConstant] object RelativeKey, [Optional][In][Out][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] ref string NnodeTag);

		/// <summary>
		/// Takes an XML element, a NodeElement and an optional Node. The optional Node defaults to
		/// a null dispatch pointer in the same way as GetXMLNode.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809426)]
		void LoadFromNodeElement([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement key, [In][MarshalAs(UnmanagedType.Interface)] NodeElement nd, [Optional][In][MarshalAs(UnmanagedType.Interface)][IDispatchConstant] Node ndd);

		/// <summary>
		/// Takes only an XML element as the key. Its DispId follows directly after
		/// LoadFromNodeElement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809427)]
		void ReLoadDownFrom([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement key);

		/// <summary>
		/// One DispId value is skipped before this method. Dispatch ids need not be contiguous, but
		/// each one here must stay equal to the id on the matching member of LNTreeVisibleClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809429)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object getImageList();

		/// <summary>
		/// Returns a plain IDispatch object, so callers cast it to the interface they need. The
		/// cast fails if the object does not support that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809430)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object SelectedXMLnode();
	}

	/// <summary>
	/// Control coclass. The null-terminated string names the event source interface by its full
	/// name. With ClassInterfaceType.None no class interface is generated, so only the listed
	/// interfaces expose members.
	/// </summary>
	[ComSourceInterfaces("BelreTia.__LNTreeVisible\0\0")]
	[Guid("88CBE225-EDCE-4C1A-93B9-6B5286E93E23")]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class LNTreeVisibleClass : _LNTreeVisible, LNTreeVisible, __LNTreeVisible_Event
	{
		/// <summary>
		/// The class repeats each member of _LNTreeVisible with the same DispId and marshalling. If
		/// the two declarations drift apart, late-bound and early-bound calls reach different
		/// members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809424)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IXMLDOMElement GetXMLNode([Optional][In][MarshalAs(UnmanagedType.Interface)][IDispatchConstant] Node nd);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809425)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Load([Optional][In][MarshalAs(UnmanagedType.IDispatch)][IDispatchConstant] object RelativeKey, [Optional][In][Out][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] ref string NnodeTag);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809426)]
		public virtual extern void LoadFromNodeElement([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement key, [In][MarshalAs(UnmanagedType.Interface)] NodeElement nd, [Optional][In][MarshalAs(UnmanagedType.Interface)][IDispatchConstant] Node ndd);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809427)]
		public virtual extern void ReLoadDownFrom([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement key);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809429)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object getImageList();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809430)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object SelectedXMLnode();

		/// <summary>
		/// Gap members are implemented explicitly, so they stay off the class's public surface
		/// while still filling the interface's slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void _LNTreeVisible._VtblGap7_482();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void _LNTreeVisible._VtblGap490();

		/// <summary>
		/// Adding a handler to any of these events makes the runtime connect to the control's
		/// connection point for the source interface. The control's own firing then invokes the
		/// handler.
		/// </summary>
		public virtual extern event __LNTreeVisible_OLEStartDragEventHandler OLEStartDrag;
		public virtual extern event __LNTreeVisible_AfterLabelEditEventHandler AfterLabelEdit;
		public virtual extern event __LNTreeVisible_BeforeLabelEditEventHandler BeforeLabelEdit;
		public virtual extern event __LNTreeVisible_ClickEventHandler Click;
		public virtual extern event __LNTreeVisible_CollapseEventHandler Collapse;
		public virtual extern event __LNTreeVisible_DblClickEventHandler DblClick;
		public virtual extern event __LNTreeVisible_ExpandEventHandler Expand;
		public virtual extern event __LNTreeVisible_GotFocusTEventHandler GotFocusT;
		public virtual extern event __LNTreeVisible_KeyDownEventHandler KeyDown;
		public virtual extern event __LNTreeVisible_KeyPressEventHandler KeyPress;
		public virtual extern event __LNTreeVisible_KeyUpEventHandler KeyUp;
		public virtual extern event __LNTreeVisible_LostFocusTEventHandler LostFocusT;
		public virtual extern event __LNTreeVisible_MouseDownEventHandler MouseDown;
		public virtual extern event __LNTreeVisible_MouseMoveEventHandler MouseMove;
		public virtual extern event __LNTreeVisible_MouseUpEventHandler MouseUp;
		public virtual extern event __LNTreeVisible_NodeCheckEventHandler NodeCheck;
		public virtual extern event __LNTreeVisible_NodeClickEventHandler NodeClick;
		public virtual extern event __LNTreeVisible_OLECompleteDragEventHandler OLECompleteDrag;
		public virtual extern event __LNTreeVisible_OLEDragDropEventHandler OLEDragDrop;
		public virtual extern event __LNTreeVisible_OLEDragOverEventHandler OLEDragOver;
		public virtual extern event __LNTreeVisible_OLEGiveFeedbackEventHandler OLEGiveFeedback;
		public virtual extern event __LNTreeVisible_OLESetDataEventHandler OLESetData;
		/// <summary>
		/// GotFocusT and LostFocusT above keep their names as declared. The handler signatures are
		/// fixed by the source interface, not by this class.
		/// </summary>
		public virtual extern event __LNTreeVisible_InitCompletedEventHandler InitCompleted;
	}

	/// <summary>
	/// FCanCreate marks the coclass as creatable, so new NodeElementClass() creates the COM object
	/// registered under this Guid. Its members come from _NodeElement and NodeElement.
	/// </summary>
	[Guid("9A66DC7E-0525-4A2D-B7E9-683C3AE8F8CE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class NodeElementClass : _NodeElement, NodeElement
	{
		/// <summary>
		/// Looks up a NodeElement by a string pattern. The pattern is marshalled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern NodeElement Find([In][MarshalAs(UnmanagedType.BStr)] string pattern);

		/// <summary>
		/// Writes into an existing element, tar, using a late-bound Encoder object. It has a
		/// separate DispId from SaveToXMLObject, which takes the same arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809348)]
		public virtual extern void MergeToXMLObject([In][MarshalAs(UnmanagedType.IDispatch)] object Encoder, [In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement tar);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809349)]
		public virtual extern void SaveToXMLObject([In][MarshalAs(UnmanagedType.IDispatch)] object Encoder, [In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement tar);

		/// <summary>
		/// Returns the XML as a BSTR string instead of writing into an element. It is the
		/// counterpart of LoadXMLString.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809350)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SaveToXML([In][MarshalAs(UnmanagedType.IDispatch)] object Encoder);

		/// <summary>
		/// Loads from an XML string through the same Encoder argument the save methods use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809351)]
		public virtual extern void LoadXMLString([In][MarshalAs(UnmanagedType.IDispatch)] object Encoder, [In][MarshalAs(UnmanagedType.BStr)] string source);

		/// <summary>
		/// Loads from an existing MSXML element instead of from a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809352)]
		public virtual extern void LoadXMLObject([In][MarshalAs(UnmanagedType.IDispatch)] object Encoder, [In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement source);

		/// <summary>
		/// Explicit gap implementations for _NodeElement. Removing them misaligns the vtable of the
		/// interface they belong to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void _NodeElement._VtblGap14();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void _NodeElement._VtblGap19();
	}

	/// <summary>
	/// Hidden dual interface whose only callable members are the three string or no-argument
	/// methods below. Its leading gap shares a name with the tree interface's first gap.
	/// </summary>
	[Guid("5A543A89-4303-49EE-959F-0E4447D2EA80")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface _LNObjectInThread
	{
		[SpecialName]
		void _VtblGap7_482();

		/// <summary>
		/// Both arguments are marshalled as BSTRs and nothing is returned. Any failure surfaces as
		/// a COM exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		void AddControl([In][MarshalAs(UnmanagedType.BStr)] string IDString, [In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Takes the script as a single BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809346)]
		void RunScript([In][MarshalAs(UnmanagedType.BStr)] string Script);

		/// <summary>
		/// Takes no arguments and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809347)]
		void ReleaseAll();
	}

	/// <summary>
	/// Hidden dual interface with two VARIANT-returning calls.
	/// </summary>
	[Guid("C029ED89-3992-4722-ADE9-96D7F2BBA7C4")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface _LNPromManager
	{
		[SpecialName]
		void _VtblGap7_482();

		/// <summary>
		/// The result is a VARIANT, so its runtime type must be checked before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Go();

		/// <summary>
		/// Skips one DispId after Go. It takes a single BSTR and returns a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GoWith([In][MarshalAs(UnmanagedType.BStr)] string str);
	}

	/// <summary>
	/// Hidden dual interface. Its gap placeholder differs from the one on the other interfaces, so
	/// slot positions cannot be copied between them.
	/// </summary>
	[ComImport]
	[Guid("63CC4058-058F-4151-9C6A-B8B2AC739303")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface _LNRegManager
	{
		[SpecialName]
		void _VtblGap7_499();

		/// <summary>
		/// The bool result is marshalled with COM's default VARIANT_BOOL conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809363)]
		bool Register([In][MarshalAs(UnmanagedType.BStr)] string RegKey);

		/// <summary>
		/// Unlike Register, this returns a VARIANT rather than a bool, so the caller must inspect
		/// the value instead of casting it to bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object isKeyOK([In][MarshalAs(UnmanagedType.BStr)] string str);

		/// <summary>
		/// Takes no arguments and returns nothing. It keeps the same DispId as the member of that
		/// name on LNRegManager___v7.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809368)]
		void GoBuyIfExpired();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809369)]
		void GoBuy();

		/// <summary>
		/// Returns a VARIANT_BOOL-marshalled bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809370)]
		bool AskKey();

		/// <summary>
		/// Returns a bool and keeps the same DispId as the member of that name on
		/// LNRegManager___v7.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809372)]
		bool IsThisTrial();
	}

	/// <summary>
	/// Hidden interface that mixes properties in among the methods of _LNRegManager. Its vtable
	/// order therefore differs from _LNRegManager even though the shared methods keep the same
	/// DispIds.
	/// </summary>
	[Guid("6E23308E-84D6-4292-A4D9-F8802FECD374")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface LNRegManager___v7
	{
		[SpecialName]
		void _VtblGap7_499();

		/// <summary>
		/// The getter and setter share one DispId and are told apart as property get and property
		/// put. This holds for every property in this interface.
		/// </summary>
		[DispId(1073938453)]
		string Explain
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938453)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938453)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809363)]
		bool Register([In][MarshalAs(UnmanagedType.BStr)] string RegKey);

		/// <summary>
		/// A bool property with no explicit MarshalAs, so it uses the default COM bool conversion.
		/// </summary>
		[DispId(1745027088)]
		bool RightRegNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027088)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027088)]
			[param: In]
			set;
		}

		[DispId(1745027087)]
		string RegNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027087)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027087)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027086)]
		string RegistryKey
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027086)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027086)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027085)]
		string FullNameOfProduct
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027085)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027085)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A 32-bit integer property with a getter and a setter.
		/// </summary>
		[DispId(1745027084)]
		int trialDays
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027084)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027084)]
			[param: In]
			set;
		}

		[DispId(1745027083)]
		string BadKeysURL
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027083)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027083)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Another 32-bit integer property, read and written through the same DispId.
		/// </summary>
		[DispId(1745027082)]
		int UpdateBK
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027082)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027082)]
			[param: In]
			set;
		}

		/// <summary>
		/// Declared here in the same position relative to the properties as in the COM vtable.
		/// Moving it to sit with the other methods would break the slot order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object isKeyOK([In][MarshalAs(UnmanagedType.BStr)] string str);

		[DispId(1745027092)]
		string GOOrderURL
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027092)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027092)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809368)]
		void GoBuyIfExpired();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809369)]
		void GoBuy();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809370)]
		bool AskKey();

		[DispId(1745027099)]
		string ProductID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027099)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027099)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809372)]
		bool IsThisTrial();

		[DispId(1745027101)]
		int NumberStarts
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027101)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027101)]
			[param: In]
			set;
		}

		[DispId(1745027102)]
		string canBeIncluded
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027102)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027102)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A bool property whose DispId falls in a different range from the other properties. Like
		/// every DispId here, it must match the registered value.
		/// </summary>
		[DispId(1073938478)]
		bool ErrorRaised
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938478)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938478)]
			[param: In]
			set;
		}
	}
}
