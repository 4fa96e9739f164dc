/*
 * Declares the source interfaces, whose GUID is what EventSource.FindConnectionPoint matches a
 * request against, and the _Event interfaces that .NET code adds handlers through. Each _Event
 * interface lists events whose delegates mirror the source interface's methods. Its
 * ComEventInterfaceAttribute names the source type and the provider class, and
 * ComStandIn.BindEvents reads it to create that provider. ComVisible(false) keeps the _Event
 * interfaces out of what COM sees.
 */
namespace BelreTia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface of the promotion manager. No event of it is named anywhere, so it declares
    /// none.
    /// </summary>
    [ComImport]
    [Guid("93EF8399-DC5F-4259-9E27-21E6CE5778FD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __LNPromManager
    {
    }

    /// <summary>
    /// Event interfaces: the runtime hands `+=` and `-=` on a class's event to the provider named
    /// here, which advises a sink on the source interface's connection point.
    /// </summary>
    [ComEventInterface(typeof(__LNRegManager), typeof(__LNRegManager_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __LNRegManager_Event
    {
        /// <summary>
        /// The handler takes no arguments; LNRegManagerStandIn raises it once per advised sink on
        /// each Register call, whatever the key.
        /// </summary>
        event __LNRegManager_OnRegNumberEventHandler OnRegNumber;
    }

    [ComEventInterface(typeof(__LNTreeVisible), typeof(__LNTreeVisible_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __LNTreeVisible_Event
    {
        event __LNTreeVisible_OLEStartDragEventHandler OLEStartDrag;
        /// <summary>
        /// The handler gets cancel and the new label by ref, matching the source method that Raise
        /// calls with two ref locals in Program.
        /// </summary>
        event __LNTreeVisible_AfterLabelEditEventHandler AfterLabelEdit;
        event __LNTreeVisible_BeforeLabelEditEventHandler BeforeLabelEdit;
        /// <summary>
        /// Click and DblClick are separate events: a DblClick raise never runs a Click handler, as
        /// An_event_with_no_handler_reaches_nobody checks.
        /// </summary>
        event __LNTreeVisible_ClickEventHandler Click;
        event __LNTreeVisible_CollapseEventHandler Collapse;
        event __LNTreeVisible_DblClickEventHandler DblClick;
        event __LNTreeVisible_ExpandEventHandler Expand;
        event __LNTreeVisible_GotFocusTEventHandler GotFocusT;
        event __LNTreeVisible_KeyDownEventHandler KeyDown;
        event __LNTreeVisible_KeyPressEventHandler KeyPress;
        event __LNTreeVisible_KeyUpEventHandler KeyUp;
        event __LNTreeVisible_LostFocusTEventHandler LostFocusT;
        event __LNTreeVisible_MouseDownEventHandler MouseDown;
        event __LNTreeVisible_MouseMoveEventHandler MouseMove;
        event __LNTreeVisible_MouseUpEventHandler MouseUp;
        event __LNTreeVisible_NodeCheckEventHandler NodeCheck;
        event __LNTreeVisible_NodeClickEventHandler NodeClick;
        event __LNTreeVisible_OLECompleteDragEventHandler OLECompleteDrag;
        event __LNTreeVisible_OLEDragDropEventHandler OLEDragDrop;
        event __LNTreeVisible_OLEDragOverEventHandler OLEDragOver;
        event __LNTreeVisible_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        event __LNTreeVisible_OLESetDataEventHandler OLESetData;
        event __LNTreeVisible_InitCompletedEventHandler InitCompleted;
    }

    [ComEventInterface(typeof(__LNObjectInThread), typeof(__LNObjectInThread_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __LNObjectInThread_Event
    {
        /// <summary>
        /// Raised by RunScript with the matched control's id string and the script text.
        /// </summary>
        event __LNObjectInThread_OnObjectEventEventHandler OnObjectEvent;
        /// <summary>
        /// Raised by RunScript with a text description when no added control is named in the
        /// script.
        /// </summary>
        event __LNObjectInThread_onErrorEventHandler onError;
    }

    /// <summary>
    /// Declares no event, so a provider bound through it has nothing to attach.
    /// </summary>
    [ComEventInterface(typeof(__LNPromManager), typeof(__LNPromManager_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __LNPromManager_Event
    {
    }
}
