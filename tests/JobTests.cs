// One test a job, through `new` on the coclass interfaces and the project's own event providers,
// as the example joins them.
using System;
using System.Collections.Generic;
using BelreTia;
using BelreTia.StandIn;
using MSXML;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// Compared character for character after a round trip at 180 and inside the saved element at
    /// 184. Any added whitespace or XML declaration here would break both assertions unless the
    /// expected strings change with it.
    /// </summary>
    private const string Catalog = "<catalog><item id=\"1\">first</item><item id=\"2\">second</item></catalog>";

    static JobTests()
    {
        ComStandIn.RegisterClasses();
    }

    /// <summary>
    /// Reading back `ProductID` and `trialDays` must give the values set. `RightRegNumber` must
    /// read false even after it is set to true. Every key must be refused and the object must
    /// report a trial. `GoBuy` and `GoBuyIfExpired` only have to return without throwing.
    /// </summary>
    [Fact]
    public void Licence_manager_keeps_product_properties_and_refuses_every_key()
    {
        LNRegManager licence = new LNRegManager();
        LNRegManager___v7 product = (LNRegManager___v7)licence;
        product.ProductID = "product";
        product.trialDays = 30;
        product.RightRegNumber = true;

        Assert.Equal("product", product.ProductID);
        Assert.Equal(30, product.trialDays);
        Assert.False(product.RightRegNumber);
        Assert.False(licence.Register("KEY"));
        Assert.Equal(false, licence.isKeyOK("KEY"));
        Assert.False(licence.AskKey());
        Assert.True(licence.IsThisTrial());
        licence.GoBuy();
        licence.GoBuyIfExpired();
    }

    [Fact]
    public void Licence_manager_OnRegNumber_reaches_its_handler_until_removed()
    {
        LNRegManager licence = new LNRegManager();
        // The bound wrapper is disposed at the end, once both `Register` calls are done.
        __LNRegManager_Event events = ComStandIn.BindEvents<__LNRegManager_Event>(licence);
        int raised = 0;
        // Kept in a variable so that the same delegate instance is removed at 52. Removing a new
        // lambda with the same body would not match the one added.
        __LNRegManager_OnRegNumberEventHandler handler = () => raised++;

        events.OnRegNumber += handler;
        licence.Register("KEY");
        events.OnRegNumber -= handler;
        licence.Register("KEY");
        ((IDisposable)events).Dispose();

        // Only the first `Register` ran while the handler was attached, so the count is 1, not 2.
        Assert.Equal(1, raised);
    }

    /// <summary>
    /// `Assert.Same` checks reference identity, so the tree must return the very element it was
    /// given. Each load call replaces the previous one: `first`, then `second`, then `third`.
    /// </summary>
    [Fact]
    public void Tree_control_gives_back_the_element_loaded_last()
    {
        LNTreeVisible tree = new LNTreeVisible();
        IXMLDOMElement first = new XMLDOMElement("<first/>");
        IXMLDOMElement second = new XMLDOMElement("<second/>");
        IXMLDOMElement third = new XMLDOMElement("<third/>");
        // Passed by `ref` because `Load` takes the tag that way. It lives in a local so it can be
        // passed by reference.
        string tag = "tag";

        tree.Load(first, ref tag);
        Assert.Same(first, tree.GetXMLNode(null));
        tree.LoadFromNodeElement(second, new NodeElement(), null);
        Assert.Same(second, tree.SelectedXMLnode());
        tree.ReLoadDownFrom(third);
        Assert.Same(third, tree.GetXMLNode(null));
        Assert.Null(tree.getImageList());
    }

    [Fact]
    public void Tree_control_events_each_reach_their_own_handler_until_removed()
    {
        LNTreeVisible tree = new LNTreeVisible();
        __LNTreeVisible_Event events = ComStandIn.BindEvents<__LNTreeVisible_Event>(tree);
        LNTreeVisibleStandIn control = (LNTreeVisibleStandIn)ComStandIn.Behind(tree);
        List<string> reached = new List<string>();
        __LNTreeVisible_OLEStartDragEventHandler oleStartDrag = (ref MSComctlLib.DataObject d, ref int e) => reached.Add("OLEStartDrag");
        // Besides recording the event, this handler writes through its `ref` string. The check at
        // 155 uses this to prove the write reaches the caller's `label`.
        __LNTreeVisible_AfterLabelEditEventHandler afterLabelEdit = (ref short c, ref string s) => { reached.Add("AfterLabelEdit"); s = "edited"; };
        __LNTreeVisible_BeforeLabelEditEventHandler beforeLabelEdit = (ref short c) => reached.Add("BeforeLabelEdit");
        __LNTreeVisible_ClickEventHandler click = () => reached.Add("Click");
        __LNTreeVisible_CollapseEventHandler collapse = n => reached.Add("Collapse");
        __LNTreeVisible_DblClickEventHandler dblClick = () => reached.Add("DblClick");
        __LNTreeVisible_ExpandEventHandler expand = n => reached.Add("Expand");
        __LNTreeVisible_GotFocusTEventHandler gotFocusT = () => reached.Add("GotFocusT");
        __LNTreeVisible_KeyDownEventHandler keyDown = (ref short k, ref short s) => reached.Add("KeyDown");
        __LNTreeVisible_KeyPressEventHandler keyPress = (ref short k) => reached.Add("KeyPress");
        __LNTreeVisible_KeyUpEventHandler keyUp = (ref short k, ref short s) => reached.Add("KeyUp");
        __LNTreeVisible_LostFocusTEventHandler lostFocusT = () => reached.Add("LostFocusT");
        __LNTreeVisible_MouseDownEventHandler mouseDown = (ref short b, ref short s, ref float x, ref float y) => reached.Add("MouseDown");
        __LNTreeVisible_MouseMoveEventHandler mouseMove = (ref short b, ref short s, ref float x, ref float y) => reached.Add("MouseMove");
        __LNTreeVisible_MouseUpEventHandler mouseUp = (ref short b, ref short s, ref float x, ref float y) => reached.Add("MouseUp");
        __LNTreeVisible_NodeCheckEventHandler nodeCheck = n => reached.Add("NodeCheck");
        __LNTreeVisible_NodeClickEventHandler nodeClick = n => reached.Add("NodeClick");
        __LNTreeVisible_OLECompleteDragEventHandler oleCompleteDrag = (ref int e) => reached.Add("OLECompleteDrag");
        __LNTreeVisible_OLEDragDropEventHandler oleDragDrop = (ref MSComctlLib.DataObject d, ref int e, ref short b, ref short s, ref float x, ref float y) => reached.Add("OLEDragDrop");
        __LNTreeVisible_OLEDragOverEventHandler oleDragOver = (ref MSComctlLib.DataObject d, ref int e, ref short b, ref short s, ref float x, ref float y, ref short st) => reached.Add("OLEDragOver");
        __LNTreeVisible_OLEGiveFeedbackEventHandler oleGiveFeedback = (ref int e, ref bool c) => reached.Add("OLEGiveFeedback");
        __LNTreeVisible_OLESetDataEventHandler oleSetData = (ref MSComctlLib.DataObject d, ref short f) => reached.Add("OLESetData");
        __LNTreeVisible_InitCompletedEventHandler initCompleted = () => reached.Add("InitCompleted");
        // Declared outside the `raiseAll` lambda so it outlives each raise and can be checked
        // after the first run.
        string label = "label";
        // Calls every sink method once, in a fixed order. The same closure runs again at 165, so
        // both runs raise the identical sequence.
        Action raiseAll = () => control.Raise(sink =>
        {
            // Neutral defaults are enough here: null data and nodes, zeros for codes and
            // coordinates. The handlers ignore every argument apart from the label.
            MSComctlLib.DataObject data = null;
            int effect = 0;
            short cancel = 0, key = 0, shift = 0, button = 0, state = 0;
            float x = 0, y = 0;
            bool cursors = true;
            sink.OLEStartDrag(ref data, ref effect);
            sink.AfterLabelEdit(ref cancel, ref label);
            sink.BeforeLabelEdit(ref cancel);
            sink.Click();
            sink.Collapse(null);
            sink.DblClick();
            sink.Expand(null);
            sink.GotFocusT();
            sink.KeyDown(ref key, ref shift);
            sink.KeyPress(ref key);
            sink.KeyUp(ref key, ref shift);
            sink.LostFocusT();
            sink.MouseDown(ref button, ref shift, ref x, ref y);
            sink.MouseMove(ref button, ref shift, ref x, ref y);
            sink.MouseUp(ref button, ref shift, ref x, ref y);
            sink.NodeCheck(null);
            sink.NodeClick(null);
            sink.OLECompleteDrag(ref effect);
            sink.OLEDragDrop(ref data, ref effect, ref button, ref shift, ref x, ref y);
            sink.OLEDragOver(ref data, ref effect, ref button, ref shift, ref x, ref y, ref state);
            sink.OLEGiveFeedback(ref effect, ref cursors);
            sink.OLESetData(ref data, ref key);
            sink.InitCompleted();
        });

        events.OLEStartDrag += oleStartDrag; events.AfterLabelEdit += afterLabelEdit; events.BeforeLabelEdit += beforeLabelEdit;
        events.Click += click; events.Collapse += collapse; events.DblClick += dblClick; events.Expand += expand;
        events.GotFocusT += gotFocusT; events.KeyDown += keyDown; events.KeyPress += keyPress; events.KeyUp += keyUp;
        events.LostFocusT += lostFocusT; events.MouseDown += mouseDown; events.MouseMove += mouseMove; events.MouseUp += mouseUp;
        events.NodeCheck += nodeCheck; events.NodeClick += nodeClick; events.OLECompleteDrag += oleCompleteDrag;
        events.OLEDragDrop += oleDragDrop; events.OLEDragOver += oleDragOver; events.OLEGiveFeedback += oleGiveFeedback;
        events.OLESetData += oleSetData; events.InitCompleted += initCompleted;
        raiseAll();

        // The expected list follows the call order inside `raiseAll`. Each handler must therefore
        // run during `Raise` and in that order; a reordered or deferred dispatch fails here.
        Assert.Equal(new[]
        {
            "OLEStartDrag", "AfterLabelEdit", "BeforeLabelEdit", "Click", "Collapse", "DblClick", "Expand", "GotFocusT",
            "KeyDown", "KeyPress", "KeyUp", "LostFocusT", "MouseDown", "MouseMove", "MouseUp", "NodeCheck", "NodeClick",
            "OLECompleteDrag", "OLEDragDrop", "OLEDragOver", "OLEGiveFeedback", "OLESetData", "InitCompleted",
        }, reached);
        Assert.Equal("edited", label);

        events.OLEStartDrag -= oleStartDrag; events.AfterLabelEdit -= afterLabelEdit; events.BeforeLabelEdit -= beforeLabelEdit;
        events.Click -= click; events.Collapse -= collapse; events.DblClick -= dblClick; events.Expand -= expand;
        events.GotFocusT -= gotFocusT; events.KeyDown -= keyDown; events.KeyPress -= keyPress; events.KeyUp -= keyUp;
        events.LostFocusT -= lostFocusT; events.MouseDown -= mouseDown; events.MouseMove -= mouseMove; events.MouseUp -= mouseUp;
        events.NodeCheck -= nodeCheck; events.NodeClick -= nodeClick; events.OLECompleteDrag -= oleCompleteDrag;
        events.OLEDragDrop -= oleDragDrop; events.OLEDragOver -= oleDragOver; events.OLEGiveFeedback -= oleGiveFeedback;
        events.OLESetData -= oleSetData; events.InitCompleted -= initCompleted;
        // Cleared so the second raise is judged on its own. Any entry after this point means a
        // handler survived removal.
        reached.Clear();
        raiseAll();
        ((IDisposable)events).Dispose();

        Assert.Empty(reached);
    }

    [Fact]
    public void Node_element_loads_finds_saves_and_copies_XML()
    {
        NodeElement node = new NodeElement();
        // The first argument is passed as null in every call on `node` and `copy`.
        node.LoadXMLString(null, Catalog);
        IXMLDOMElement saved = new XMLDOMElement("<saved/>");
        IXMLDOMElement merged = new XMLDOMElement("<merged/>");
        NodeElement copy = new NodeElement();

        Assert.Equal(Catalog, node.SaveToXML(null));
        // `Find` takes a predicate path and returns a `NodeElement` for the second item. Saving
        // that result gives only that item's markup.
        Assert.Equal("<item id=\"2\">second</item>", node.Find("item[@id='2']").SaveToXML(null));
        Assert.Null(node.Find("missing"));
        // The whole `catalog` element, wrapper included, ends up as a child of `saved`.
        node.SaveToXMLObject(null, saved);
        Assert.Equal("<saved>" + Catalog + "</saved>", saved.xml);
        // Unlike 183, only the children of the root are added, so `merged` holds the two items
        // without the `catalog` wrapper.
        node.MergeToXMLObject(null, merged);
        Assert.Equal("<merged><item id=\"1\">first</item><item id=\"2\">second</item></merged>", merged.xml);
        // Loading from `merged` and saving again must reproduce `merged.xml` exactly.
        copy.LoadXMLObject(null, merged);
        Assert.Equal(merged.xml, copy.SaveToXML(null));
    }

    [Fact]
    public void Object_in_thread_raises_OnObjectEvent_for_an_added_control_and_onError_after_ReleaseAll()
    {
        LNObjectInThread thread = new LNObjectInThread();
        __LNObjectInThread_Event events = ComStandIn.BindEvents<__LNObjectInThread_Event>(thread);
        List<string> reached = new List<string>();
        // Each entry joins source and info with one space. For the script at 201 this gives "tree1
        // Tree.Expand".
        events.OnObjectEvent += (source, info) => reached.Add(source + " " + info);
        events.onError += desc => reached.Add("error");

        // Registers a control named "tree1" of type "Tree". The script at 201 addresses it by that
        // type, and the event reports it by that name.
        thread.AddControl("tree1", "Tree");
        thread.RunScript("Tree.Expand");
        // After this the same script yields `onError`, not `OnObjectEvent`. `reached` must
        // therefore end with exactly one entry of each, in that order.
        thread.ReleaseAll();
        thread.RunScript("Tree.Expand");
        ((IDisposable)events).Dispose();

        Assert.Equal(new[] { "tree1 Tree.Expand", "error" }, reached);
    }

    [Fact]
    public void Promotion_manager_counts_Go_and_hands_back_GoWith()
    {
        LNPromManager promotion = new LNPromManager();

        // `Go` keeps a count per instance. A fresh manager returns 1 on the first call and 2 on
        // the second.
        Assert.Equal(1, promotion.Go());
        Assert.Equal(2, promotion.Go());
        // `GoWith` must hand its argument back unchanged.
        Assert.Equal("offer", promotion.GoWith("offer"));
    }

    [Fact]
    public void Hash_is_the_MD5_of_the_text()
    {
        // The hash must come back as this exact 32-character lowercase hex string. Upper case or
        // any other formatting fails the equality check.
        Assert.Equal("5d41402abc4b2a76b9719d911017c592", new mdcode().hash("hello"));
    }
}
