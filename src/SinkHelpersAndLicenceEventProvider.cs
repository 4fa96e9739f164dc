/*
 * Lets COM event sources call managed delegates through connection points. Each sink helper
 * implements a source interface and forwards every callback to its stored delegate, doing nothing
 * when that delegate is null. The event provider looks up the connection point lazily and advises
 * one new sink per added handler. It keeps each sink in a list along with the cookie that Advise
 * returned, and unadvises by that cookie on removal. All adding and removing runs under a lock on
 * the provider, and the connection point is released when its last sink goes.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Runtime.InteropServices;
using MSComctlLib;

namespace BelreTia
{
	/// <summary>
	/// With no class interface, COM callers see this object only through the source interface it
	/// implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __LNTreeVisible_SinkHelper : __LNTreeVisible
	{
		public __LNTreeVisible_InitCompletedEventHandler m_InitCompletedDelegate;

		public __LNTreeVisible_OLESetDataEventHandler m_OLESetDataDelegate;

		public __LNTreeVisible_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;

		public __LNTreeVisible_OLEDragOverEventHandler m_OLEDragOverDelegate;

		public __LNTreeVisible_OLEDragDropEventHandler m_OLEDragDropDelegate;

		public __LNTreeVisible_OLECompleteDragEventHandler m_OLECompleteDragDelegate;

		public __LNTreeVisible_NodeClickEventHandler m_NodeClickDelegate;

		public __LNTreeVisible_NodeCheckEventHandler m_NodeCheckDelegate;

		public __LNTreeVisible_MouseUpEventHandler m_MouseUpDelegate;

		public __LNTreeVisible_MouseMoveEventHandler m_MouseMoveDelegate;

		public __LNTreeVisible_MouseDownEventHandler m_MouseDownDelegate;

		public __LNTreeVisible_LostFocusTEventHandler m_LostFocusTDelegate;

		public __LNTreeVisible_KeyUpEventHandler m_KeyUpDelegate;

		public __LNTreeVisible_KeyPressEventHandler m_KeyPressDelegate;

		public __LNTreeVisible_KeyDownEventHandler m_KeyDownDelegate;

		public __LNTreeVisible_GotFocusTEventHandler m_GotFocusTDelegate;

		public __LNTreeVisible_ExpandEventHandler m_ExpandDelegate;

		public __LNTreeVisible_DblClickEventHandler m_DblClickDelegate;

		public __LNTreeVisible_CollapseEventHandler m_CollapseDelegate;

		public __LNTreeVisible_ClickEventHandler m_ClickDelegate;

		public __LNTreeVisible_BeforeLabelEditEventHandler m_BeforeLabelEditDelegate;

		public __LNTreeVisible_AfterLabelEditEventHandler m_AfterLabelEditDelegate;

		public __LNTreeVisible_OLEStartDragEventHandler m_OLEStartDragDelegate;

		/// <summary>
		/// Cookie returned by Advise for this sink; it stays 0 until the provider advises the sink,
		/// and Unadvise needs it to detach the sink.
		/// </summary>
		public int m_dwCookie;

		public void InitCompleted()
		{
			if (this.m_InitCompletedDelegate != null)
			{
				this.m_InitCompletedDelegate();
			}
		}

		/// <summary>
		/// Arguments are passed by ref so a handler's changes flow back to the event source.
		/// </summary>
		public void OLESetData(ref DataObject DataObject, ref short DataFormat)
		{
			if (this.m_OLESetDataDelegate != null)
			{
				this.m_OLESetDataDelegate(ref DataObject, ref DataFormat);
			}
		}

		public void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors)
		{
			if (this.m_OLEGiveFeedbackDelegate != null)
			{
				this.m_OLEGiveFeedbackDelegate(ref Effect, ref DefaultCursors);
			}
		}

		public void OLEDragOver(ref DataObject DataObject, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y, ref short State)
		{
			if (this.m_OLEDragOverDelegate != null)
			{
				this.m_OLEDragOverDelegate(ref DataObject, ref Effect, ref Button, ref Shift, ref x, ref y, ref State);
			}
		}

		public void OLEDragDrop(ref DataObject DataObject, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y)
		{
			if (this.m_OLEDragDropDelegate != null)
			{
				this.m_OLEDragDropDelegate(ref DataObject, ref Effect, ref Button, ref Shift, ref x, ref y);
			}
		}

		public void OLECompleteDrag(ref int Effect)
		{
			if (this.m_OLECompleteDragDelegate != null)
			{
				this.m_OLECompleteDragDelegate(ref Effect);
			}
		}

		public void NodeClick(Node Node)
		{
			if (this.m_NodeClickDelegate != null)
			{
				this.m_NodeClickDelegate(Node);
			}
		}

		public void NodeCheck(Node Node)
		{
			if (this.m_NodeCheckDelegate != null)
			{
				this.m_NodeCheckDelegate(Node);
			}
		}

		public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y)
		{
			if (this.m_MouseUpDelegate != null)
			{
				this.m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}

		public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y)
		{
			if (this.m_MouseMoveDelegate != null)
			{
				this.m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}

		public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y)
		{
			if (this.m_MouseDownDelegate != null)
			{
				this.m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}

		public void LostFocusT()
		{
			if (this.m_LostFocusTDelegate != null)
			{
				this.m_LostFocusTDelegate();
			}
		}

		public void KeyUp(ref short KeyCode, ref short Shift)
		{
			if (this.m_KeyUpDelegate != null)
			{
				this.m_KeyUpDelegate(ref KeyCode, ref Shift);
			}
		}

		public void KeyPress(ref short KeyAscii)
		{
			if (this.m_KeyPressDelegate != null)
			{
				this.m_KeyPressDelegate(ref KeyAscii);
			}
		}

		public void KeyDown(ref short KeyCode, ref short Shift)
		{
			if (this.m_KeyDownDelegate != null)
			{
				this.m_KeyDownDelegate(ref KeyCode, ref Shift);
			}
		}

		public void GotFocusT()
		{
			if (this.m_GotFocusTDelegate != null)
			{
				this.m_GotFocusTDelegate();
			}
		}

		public void Expand(Node Node)
		{
			if (this.m_ExpandDelegate != null)
			{
				this.m_ExpandDelegate(Node);
			}
		}

		public void DblClick()
		{
			if (this.m_DblClickDelegate != null)
			{
				this.m_DblClickDelegate();
			}
		}

		public void Collapse(Node Node)
		{
			if (this.m_CollapseDelegate != null)
			{
				this.m_CollapseDelegate(Node);
			}
		}

		public void Click()
		{
			if (this.m_ClickDelegate != null)
			{
				this.m_ClickDelegate();
			}
		}

		/// <summary>
		/// A handler can set Cancel through the ref parameter, and the source reads the new value
		/// after this returns.
		/// </summary>
		public void BeforeLabelEdit(ref short Cancel)
		{
			if (this.m_BeforeLabelEditDelegate != null)
			{
				this.m_BeforeLabelEditDelegate(ref Cancel);
			}
		}

		/// <summary>
		/// Cancel and NewString are both by ref, so a handler can reject the edit or replace the
		/// text.
		/// </summary>
		public void AfterLabelEdit(ref short Cancel, ref string NewString)
		{
			if (this.m_AfterLabelEditDelegate != null)
			{
				this.m_AfterLabelEditDelegate(ref Cancel, ref NewString);
			}
		}

		public void OLEStartDrag(ref DataObject Data, ref int AllowedEffects)
		{
			if (this.m_OLEStartDragDelegate != null)
			{
				this.m_OLEStartDragDelegate(ref Data, ref AllowedEffects);
			}
		}

		/// <summary>
		/// Sets every delegate to null and the cookie to 0, so an unassigned event is silently
		/// ignored by its forwarding method.
		/// </summary>
		internal __LNTreeVisible_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_InitCompletedDelegate = null;
			this.m_OLESetDataDelegate = null;
			this.m_OLEGiveFeedbackDelegate = null;
			this.m_OLEDragOverDelegate = null;
			this.m_OLEDragDropDelegate = null;
			this.m_OLECompleteDragDelegate = null;
			this.m_NodeClickDelegate = null;
			this.m_NodeCheckDelegate = null;
			this.m_MouseUpDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_LostFocusTDelegate = null;
			this.m_KeyUpDelegate = null;
			this.m_KeyPressDelegate = null;
			this.m_KeyDownDelegate = null;
			this.m_GotFocusTDelegate = null;
			this.m_ExpandDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_CollapseDelegate = null;
			this.m_ClickDelegate = null;
			this.m_BeforeLabelEditDelegate = null;
			this.m_AfterLabelEditDelegate = null;
			this.m_OLEStartDragDelegate = null;
		}
	}

	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __LNRegManager_SinkHelper : __LNRegManager
	{
		/// <summary>
		/// Set by the provider only after Advise has returned, so a callback that arrives before
		/// then hits the null check and is dropped.
		/// </summary>
		public __LNRegManager_OnRegNumberEventHandler m_OnRegNumberDelegate;

		public int m_dwCookie;

		public void OnRegNumber()
		{
			if (this.m_OnRegNumberDelegate != null)
			{
				this.m_OnRegNumberDelegate();
			}
		}

		internal __LNRegManager_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnRegNumberDelegate = null;
		}
	}

	internal sealed partial class __LNRegManager_EventProvider : __LNRegManager_Event, IDisposable
	{
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink per added handler; it is null before the first Init and again after the
		/// last handler is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		private UCOMIConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			// Identifier of the event interface whose connection point is requested from the
			// container.
			Guid eventsId = new Guid(new byte[]
			{
				166,
				52,
				101,
				159,
				21,
				21,
				173,
				79,
				178,
				195,
				45,
				103,
				213,
				77,
				221,
				63
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out this.m_ConnectionPoint);
			// A fresh list is made each time Init runs; Init runs only when the connection point
			// is null, which is also when the list has been set to null.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnRegNumber(__LNRegManager_OnRegNumberEventHandler value)
		{
			// The provider itself is the lock, so concurrent add and remove calls cannot both
			// change the list or the connection point.
			Monitor.Enter(this);
			try
			{
				// Init runs on the first add and again after the last remove has released the
				// connection point.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__LNRegManager_SinkHelper sinkHelper = new __LNRegManager_SinkHelper();
				// Advise stores the cookie straight into the sink's field, ready for the later
				// Unadvise.
				this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
				sinkHelper.m_OnRegNumberDelegate = value;
				// Adding the same delegate twice makes two sinks and two advises, so the handler
				// runs twice per event until it is removed twice.
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnRegNumber(__LNRegManager_OnRegNumberEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				// A null list gives a count of 0, so a remove before any add, or after the last
				// remove, does nothing.
				int count = this.m_aEventSinkHelpers?.Count ?? 0;
				int index = 0;
				if (0 < count)
				{
					do
					{
						__LNRegManager_SinkHelper sinkHelper = (__LNRegManager_SinkHelper)this.m_aEventSinkHelpers[index];
						// Delegates are matched by Equals and only the first matching sink is
						// removed; if no sink matches, nothing changes.
						if (sinkHelper.m_OnRegNumberDelegate != null && sinkHelper.m_OnRegNumberDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// count was taken before RemoveAt, so a value of 1 means the list is
							// now empty. Example: with one handler, count is 1, so removing it
							// releases the connection point; with two handlers, count is 2, so the
							// connection point stays.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								// With both fields null, the next add calls Init again.
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
					}
					while (index < count);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public __LNRegManager_EventProvider(object ConnectionPointContainer)
		{
			// The cast throws if the object does not implement the connection point container
			// interface; the lookup itself waits until the first add.
			this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)ConnectionPointContainer;
		}

		public void Dispose()
		{
			// Runs Finalize through reflection on the provider.
			typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			// Stops the garbage collector from finalizing the provider again after Dispose.
			GC.SuppressFinalize(this);
		}
	}
}
