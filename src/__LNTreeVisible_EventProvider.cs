/*
 * Exposes the COM connection-point events of a container object as ordinary .NET events. Each
 * subscription creates its own sink helper, advises it on the connection point and keeps it in a
 * list. Each unsubscription finds the matching helper, unadvises it by its cookie and drops it
 * from the list. The connection point and the list are created on the first subscription and
 * cleared when the last helper is removed, so a later subscription starts again from scratch. Add
 * and remove both lock on the instance, which keeps the list, the cookies and the connection point
 * consistent with one another.
 */
namespace BelreTia
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;

  internal sealed partial class __LNTreeVisible_EventProvider : __LNTreeVisible_Event, IDisposable
  {
    /// <summary>
    /// Set once by the constructor and used by Init to look up the connection point again after
    /// each full release.
    /// </summary>
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One entry per live subscription; null before the first add and again after the last remove.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    private UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// The cast throws at construction if the object does not implement the container interface,
    /// rather than later when the first handler is added.
    /// </summary>
    public __LNTreeVisible_EventProvider(object container)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
    }

    private void Init()
    {
      // Interface id of the event interface whose connection point is requested.
      Guid eventsGuid = new Guid("98CFF760-E651-4C26-B8EC-B157B765CB36");
      m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// The assign callback stores the caller's delegate in the matching field of the new helper, so
    /// each helper carries exactly one handler.
    /// </summary>
    private void AddSink(Action<__LNTreeVisible_SinkHelper> assign)
    {
      lock (this)
      {
        // Null both before the first subscription and after RemoveSink has released everything, so
        // Init runs again in either case.
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        __LNTreeVisible_SinkHelper helper = new __LNTreeVisible_SinkHelper();
        // Advise fills the helper's cookie, which RemoveSink later needs to unadvise this exact
        // sink.
        m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
        assign(helper);
        m_aEventSinkHelpers.Add(helper);
      }
    }

    /// <summary>
    /// The select callback reads the one delegate field for this event, so helpers created for
    /// other events give null and are skipped.
    /// </summary>
    private void RemoveSink(Func<__LNTreeVisible_SinkHelper, Delegate> select, Delegate handler)
    {
      lock (this)
      {
        // A remove before any add finds a null list, gives a count of zero, and does nothing.
        int count = m_aEventSinkHelpers?.Count ?? 0;
        for (int i = 0; i < count; i++)
        {
          __LNTreeVisible_SinkHelper helper = (__LNTreeVisible_SinkHelper) m_aEventSinkHelpers[i];
          Delegate existing = select(helper);
          // Delegate equality compares target and method, so a new lambda with the same body does
          // not match. If the same handler was added twice there are two helpers, and one remove
          // takes only the first.
          if (existing != null && existing.Equals(handler))
          {
            // The helper is removed from the list before Unadvise is called, so an exception from
            // Unadvise still leaves it out of the list.
            m_aEventSinkHelpers.RemoveAt(i);
            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            // The count was taken before the removal. With three helpers, removing one leaves two
            // and the connection point is kept; with one helper, the list is now empty and
            // everything is released.
            if (count <= 1)
            {
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Every event below follows the same pattern and differs only in which helper field the two
    /// lambdas write and read.
    /// </summary>
    public event __LNTreeVisible_InitCompletedEventHandler InitCompleted
    {
      add { AddSink(h => h.m_InitCompletedDelegate = value); }
      remove { RemoveSink(h => h.m_InitCompletedDelegate, value); }
    }

    public event __LNTreeVisible_OLESetDataEventHandler OLESetData
    {
      add { AddSink(h => h.m_OLESetDataDelegate = value); }
      remove { RemoveSink(h => h.m_OLESetDataDelegate, value); }
    }

    public event __LNTreeVisible_OLEGiveFeedbackEventHandler OLEGiveFeedback
    {
      add { AddSink(h => h.m_OLEGiveFeedbackDelegate = value); }
      remove { RemoveSink(h => h.m_OLEGiveFeedbackDelegate, value); }
    }

    public event __LNTreeVisible_OLEDragOverEventHandler OLEDragOver
    {
      add { AddSink(h => h.m_OLEDragOverDelegate = value); }
      remove { RemoveSink(h => h.m_OLEDragOverDelegate, value); }
    }

    public event __LNTreeVisible_OLEDragDropEventHandler OLEDragDrop
    {
      add { AddSink(h => h.m_OLEDragDropDelegate = value); }
      remove { RemoveSink(h => h.m_OLEDragDropDelegate, value); }
    }

    public event __LNTreeVisible_OLECompleteDragEventHandler OLECompleteDrag
    {
      add { AddSink(h => h.m_OLECompleteDragDelegate = value); }
      remove { RemoveSink(h => h.m_OLECompleteDragDelegate, value); }
    }

    public event __LNTreeVisible_NodeClickEventHandler NodeClick
    {
      add { AddSink(h => h.m_NodeClickDelegate = value); }
      remove { RemoveSink(h => h.m_NodeClickDelegate, value); }
    }

    public event __LNTreeVisible_NodeCheckEventHandler NodeCheck
    {
      add { AddSink(h => h.m_NodeCheckDelegate = value); }
      remove { RemoveSink(h => h.m_NodeCheckDelegate, value); }
    }

    public event __LNTreeVisible_MouseUpEventHandler MouseUp
    {
      add { AddSink(h => h.m_MouseUpDelegate = value); }
      remove { RemoveSink(h => h.m_MouseUpDelegate, value); }
    }

    public event __LNTreeVisible_MouseMoveEventHandler MouseMove
    {
      add { AddSink(h => h.m_MouseMoveDelegate = value); }
      remove { RemoveSink(h => h.m_MouseMoveDelegate, value); }
    }

    public event __LNTreeVisible_MouseDownEventHandler MouseDown
    {
      add { AddSink(h => h.m_MouseDownDelegate = value); }
      remove { RemoveSink(h => h.m_MouseDownDelegate, value); }
    }

    public event __LNTreeVisible_LostFocusTEventHandler LostFocusT
    {
      add { AddSink(h => h.m_LostFocusTDelegate = value); }
      remove { RemoveSink(h => h.m_LostFocusTDelegate, value); }
    }

    public event __LNTreeVisible_KeyUpEventHandler KeyUp
    {
      add { AddSink(h => h.m_KeyUpDelegate = value); }
      remove { RemoveSink(h => h.m_KeyUpDelegate, value); }
    }

    public event __LNTreeVisible_KeyPressEventHandler KeyPress
    {
      add { AddSink(h => h.m_KeyPressDelegate = value); }
      remove { RemoveSink(h => h.m_KeyPressDelegate, value); }
    }

    public event __LNTreeVisible_KeyDownEventHandler KeyDown
    {
      add { AddSink(h => h.m_KeyDownDelegate = value); }
      remove { RemoveSink(h => h.m_KeyDownDelegate, value); }
    }

    public event __LNTreeVisible_GotFocusTEventHandler GotFocusT
    {
      add { AddSink(h => h.m_GotFocusTDelegate = value); }
      remove { RemoveSink(h => h.m_GotFocusTDelegate, value); }
    }

    public event __LNTreeVisible_ExpandEventHandler Expand
    {
      add { AddSink(h => h.m_ExpandDelegate = value); }
      remove { RemoveSink(h => h.m_ExpandDelegate, value); }
    }

    public event __LNTreeVisible_DblClickEventHandler DblClick
    {
      add { AddSink(h => h.m_DblClickDelegate = value); }
      remove { RemoveSink(h => h.m_DblClickDelegate, value); }
    }

    public event __LNTreeVisible_CollapseEventHandler Collapse
    {
      add { AddSink(h => h.m_CollapseDelegate = value); }
      remove { RemoveSink(h => h.m_CollapseDelegate, value); }
    }

    public event __LNTreeVisible_ClickEventHandler Click
    {
      add { AddSink(h => h.m_ClickDelegate = value); }
      remove { RemoveSink(h => h.m_ClickDelegate, value); }
    }

    public event __LNTreeVisible_BeforeLabelEditEventHandler BeforeLabelEdit
    {
      add { AddSink(h => h.m_BeforeLabelEditDelegate = value); }
      remove { RemoveSink(h => h.m_BeforeLabelEditDelegate, value); }
    }

    public event __LNTreeVisible_AfterLabelEditEventHandler AfterLabelEdit
    {
      add { AddSink(h => h.m_AfterLabelEditDelegate = value); }
      remove { RemoveSink(h => h.m_AfterLabelEditDelegate, value); }
    }

    public event __LNTreeVisible_OLEStartDragEventHandler OLEStartDrag
    {
      add { AddSink(h => h.m_OLEStartDragDelegate = value); }
      remove { RemoveSink(h => h.m_OLEStartDragDelegate, value); }
    }

    /// <summary>
    /// Calls ReleaseSinks first, then tells the runtime that no finalizer needs to run for this
    /// instance.
    /// </summary>
    public void Dispose()
    {
      ReleaseSinks();
      GC.SuppressFinalize(this);
    }
  }
}
