// The rules the event providers rest on, run through each provider that holds sinks: the
// licence manager's OnRegNumber, the tree control's Click and the object in thread's onError (and,
// for removing, its OnObjectEvent).
using System;
using System.Collections.Generic;
using BelreTia;
using BelreTia.StandIn;
using Xunit;

public class EventPlumbingTests
{
    /// <summary>
    /// Registers the creation callbacks once, before any test runs `new` on a coclass interface.
    /// </summary>
    static EventPlumbingTests()
    {
        ComStandIn.RegisterClasses();
    }

    /// <summary>
    /// The providers every theory runs against: "licence" uses OnRegNumber, "tree" uses Click and
    /// "thread" uses onError.
    /// </summary>
    public static IEnumerable<object[]> Providers()
    {
        yield return new object[] { "licence" };
        yield return new object[] { "tree" };
        yield return new object[] { "thread" };
    }

    /// <summary>
    /// Adds "thread objects", so removal is also checked on OnObjectEvent, a second event of the
    /// same provider.
    /// </summary>
    public static IEnumerable<object[]> Removers()
    {
        foreach (object[] provider in Providers())
        {
            yield return provider;
        }
        yield return new object[] { "thread objects" };
    }

    /// <summary>
    /// One event of one provider, with two handlers "a" and "b" that record their name when run.
    /// </summary>
    private sealed class Plumbing
    {
        /// <summary>
        /// Handler names in the order they ran; RaiseAndClear empties it after each raise.
        /// </summary>
        public readonly List<string> Reached = new List<string>();
        public Action<string> Add;
        public Action<string> Remove;
        public Action Raise;
        public IDisposable Provider;

        /// <summary>
        /// Any name other than the three checked falls to the final branch, which is the onError
        /// setup used for "thread".
        /// </summary>
        public static Plumbing For(string provider)
        {
            Plumbing plumbing = new Plumbing();
            List<string> reached = plumbing.Reached;
            if (provider == "licence")
            {
                LNRegManager licence = new LNRegManager();
                __LNRegManager_Event events = ComStandIn.BindEvents<__LNRegManager_Event>(licence);
                // Each name always maps to the same delegate instance, so Remove hands `-=`
                // exactly the delegate that Add gave `+=`.
                __LNRegManager_OnRegNumberEventHandler a = () => reached.Add("a"), b = () => reached.Add("b");
                plumbing.Add = name => events.OnRegNumber += name == "a" ? a : b;
                plumbing.Remove = name => events.OnRegNumber -= name == "a" ? a : b;
                plumbing.Raise = () => licence.Register("KEY");
                plumbing.Provider = (IDisposable)events;
            }
            else if (provider == "tree")
            {
                LNTreeVisible tree = new LNTreeVisible();
                __LNTreeVisible_Event events = ComStandIn.BindEvents<__LNTreeVisible_Event>(tree);
                __LNTreeVisible_ClickEventHandler a = () => reached.Add("a"), b = () => reached.Add("b");
                plumbing.Add = name => events.Click += name == "a" ? a : b;
                plumbing.Remove = name => events.Click -= name == "a" ? a : b;
                // The tree has no call that raises Click, so the test raises it on the object
                // behind the RCW.
                plumbing.Raise = () => ((LNTreeVisibleStandIn)ComStandIn.Behind(tree)).Raise(sink => sink.Click());
                plumbing.Provider = (IDisposable)events;
            }
            else if (provider == "thread objects")
            {
                LNObjectInThread thread = new LNObjectInThread();
                __LNObjectInThread_Event events = ComStandIn.BindEvents<__LNObjectInThread_Event>(thread);
                __LNObjectInThread_OnObjectEventEventHandler a = (id, info) => reached.Add("a"), b = (id, info) => reached.Add("b");
                plumbing.Add = name => events.OnObjectEvent += name == "a" ? a : b;
                plumbing.Remove = name => events.OnObjectEvent -= name == "a" ? a : b;
                // Must come before any raise: RunScript("Tree.Expand") raises OnObjectEvent only
                // because a control named Tree was added.
                thread.AddControl("tree1", "Tree");
                plumbing.Raise = () => thread.RunScript("Tree.Expand");
                plumbing.Provider = (IDisposable)events;
            }
            else
            {
                LNObjectInThread thread = new LNObjectInThread();
                __LNObjectInThread_Event events = ComStandIn.BindEvents<__LNObjectInThread_Event>(thread);
                __LNObjectInThread_onErrorEventHandler a = desc => reached.Add("a"), b = desc => reached.Add("b");
                plumbing.Add = name => events.onError += name == "a" ? a : b;
                plumbing.Remove = name => events.onError -= name == "a" ? a : b;
                // No control is added on this object, so the script names none and RunScript
                // raises onError.
                plumbing.Raise = () => thread.RunScript("no control");
                plumbing.Provider = (IDisposable)events;
            }
            return plumbing;
        }

        /// <summary>
        /// Clearing after each raise means every assertion sees only the handlers run by that one
        /// raise.
        /// </summary>
        public string[] RaiseAndClear()
        {
            Raise();
            string[] reached = Reached.ToArray();
            Reached.Clear();
            return reached;
        }
    }

    /// <summary>
    /// Trace: adding a twice gives [a, a]. One remove leaves [a], and the second leaves [].
    /// </summary>
    [Theory]
    [MemberData(nameof(Providers))]
    public void A_handler_added_twice_runs_twice_and_needs_two_removes(string provider)
    {
        Plumbing plumbing = Plumbing.For(provider);

        plumbing.Add("a");
        plumbing.Add("a");
        Assert.Equal(new[] { "a", "a" }, plumbing.RaiseAndClear());
        plumbing.Remove("a");
        Assert.Equal(new[] { "a" }, plumbing.RaiseAndClear());
        plumbing.Remove("a");
        Assert.Empty(plumbing.RaiseAndClear());
    }

    /// <summary>
    /// Removing b, which was never added, must leave a in place, so the raise still gives [a].
    /// </summary>
    [Theory]
    [MemberData(nameof(Providers))]
    public void Removing_a_handler_never_added_leaves_the_others_advised(string provider)
    {
        Plumbing plumbing = Plumbing.For(provider);

        plumbing.Add("a");
        plumbing.Remove("b");
        Assert.Equal(new[] { "a" }, plumbing.RaiseAndClear());
        plumbing.Remove("a");
    }

    /// <summary>
    /// Add then remove a leaves no handler. A later add of b must reach sinks again, so the raise
    /// gives [b].
    /// </summary>
    [Theory]
    [MemberData(nameof(Providers))]
    public void After_the_last_remove_the_next_add_connects_again(string provider)
    {
        Plumbing plumbing = Plumbing.For(provider);

        plumbing.Add("a");
        plumbing.Remove("a");
        plumbing.Add("b");
        Assert.Equal(new[] { "b" }, plumbing.RaiseAndClear());
        plumbing.Remove("b");
    }

    /// <summary>
    /// Both the remove before any add and the extra remove after a was removed must be no-ops, and
    /// b must still run.
    /// </summary>
    [Theory]
    [MemberData(nameof(Removers))]
    public void Removing_a_handler_with_none_advised_does_nothing(string provider)
    {
        Plumbing plumbing = Plumbing.For(provider);

        plumbing.Remove("a");
        plumbing.Add("a");
        plumbing.Remove("a");
        plumbing.Remove("a");
        plumbing.Add("b");
        Assert.Equal(new[] { "b" }, plumbing.RaiseAndClear());
        plumbing.Remove("b");
    }

    /// <summary>
    /// After add a, add b, remove a, add a, two handlers are advised. Dispose must unadvise both,
    /// so the raise reaches none.
    /// </summary>
    [Theory]
    [MemberData(nameof(Providers))]
    public void Dispose_unadvises_every_sink_still_advised(string provider)
    {
        Plumbing plumbing = Plumbing.For(provider);

        plumbing.Add("a");
        plumbing.Add("b");
        plumbing.Remove("a");
        plumbing.Add("a");
        plumbing.Provider.Dispose();

        Assert.Empty(plumbing.RaiseAndClear());
    }

    /// <summary>
    /// A raise of an event with no handler must not reach the handler of a different event.
    /// </summary>
    [Fact]
    public void An_event_with_no_handler_reaches_nobody()
    {
        LNTreeVisible tree = new LNTreeVisible();
        __LNTreeVisible_Event treeEvents = ComStandIn.BindEvents<__LNTreeVisible_Event>(tree);
        LNObjectInThread thread = new LNObjectInThread();
        __LNObjectInThread_Event threadEvents = ComStandIn.BindEvents<__LNObjectInThread_Event>(thread);
        int reached = 0;
        // Click is handled, but only DblClick is raised below.
        treeEvents.Click += () => reached++;
        threadEvents.onError += desc => reached++;

        ((LNTreeVisibleStandIn)ComStandIn.Behind(tree)).Raise(sink => sink.DblClick());
        // With Tree added, RunScript raises OnObjectEvent, not onError, which holds the only
        // thread handler.
        thread.AddControl("tree1", "Tree");
        thread.RunScript("Tree.Expand");
        ((IDisposable)treeEvents).Dispose();
        ((IDisposable)threadEvents).Dispose();

        Assert.Equal(0, reached);
    }
}
