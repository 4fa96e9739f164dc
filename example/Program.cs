// A caller of Interop.BelreTia on the stand-ins: runs every job once and prints each result.
// Arguments: a licence key, an XML string, a word to hash; each has a plain default.
namespace Example
{
    using System;
    using BelreTia;
    using BelreTia.StandIn;
    using MSXML;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Each argument is optional on its own. Passing only a key keeps the default XML and
            // word.
            string key = args.Length > 0 ? args[0] : "KEY-0000";
            string xml = args.Length > 1 ? args[1] : "<catalog><item id=\"1\">first</item><item id=\"2\">second</item></catalog>";
            string word = args.Length > 2 ? args[2] : "hello";
            // Must run before the first `new` on a coclass interface. It fills the
            // creation-callback table, so each `new` below gets a fresh object of the matching
            // StandIn class.
            ComStandIn.RegisterClasses();

            // Licence manager calls.
            LNRegManager licence = new LNRegManager();
            // ProductID, trialDays and RightRegNumber are reached through LNRegManager___v7, which
            // LNRegManagerStandIn also implements, so the cast reaches the same object.
            LNRegManager___v7 product = (LNRegManager___v7)licence;
            product.ProductID = "example";
            product.trialDays = 30;
            product.RightRegNumber = true;
            // RightRegNumber was set to true, but LNRegManagerStandIn's getter returns false, so
            // this prints "right number False". The other two print what was set: example and 30.
            Console.WriteLine("licence: product {0}, {1} trial days, right number {2}", product.ProductID, product.trialDays, product.RightRegNumber);
            // Its OnRegNumber event, bound as the .NET Framework binds `+=`.
            __LNRegManager_Event licenceEvents = ComStandIn.BindEvents<__LNRegManager_Event>(licence);
            // Kept in a variable so that the `-=` below removes the same delegate instance that
            // `+=` added.
            __LNRegManager_OnRegNumberEventHandler onRegNumber = () => Console.WriteLine("licence event: OnRegNumber");
            licenceEvents.OnRegNumber += onRegNumber;
            // Arguments run left to right, so Register raises OnRegNumber and the event line
            // prints before this one. The values print as False, False, False, True.
            Console.WriteLine("licence: Register({0}) {1}, isKeyOK {2}, AskKey {3}, IsThisTrial {4}", key, licence.Register(key), licence.isKeyOK(key), licence.AskKey(), licence.IsThisTrial());
            licence.GoBuy();
            licence.GoBuyIfExpired();
            licenceEvents.OnRegNumber -= onRegNumber;
            ((IDisposable)licenceEvents).Dispose();

            // Node element XML.
            NodeElement node = new NodeElement();
            // NodeElementStandIn ignores the encoder. Malformed XML makes LoadXml throw here.
            node.LoadXMLString(null, xml);
            Console.WriteLine("node element: SaveToXML {0}", node.SaveToXML(null));
            // "*" selects child elements of catalog, so with the default XML this gives <item
            // id="1">first</item>. With no child element, Find returns null.
            NodeElement found = node.Find("*");
            Console.WriteLine("node element: Find(*) {0}", found == null ? "nothing" : found.SaveToXML(null));
            IXMLDOMElement target = new XMLDOMElement("<target/>");
            // Appends the whole catalog element, giving <target><catalog>…</catalog></target>.
            node.SaveToXMLObject(null, target);
            Console.WriteLine("node element: SaveToXMLObject {0}", target.xml);
            // A fresh target keeps the merge apart from the saved copy. Merge appends only
            // catalog's child elements, giving <target> with the two items.
            target = new XMLDOMElement("<target/>");
            node.MergeToXMLObject(null, target);
            Console.WriteLine("node element: MergeToXMLObject {0}", target.xml);
            NodeElement copy = new NodeElement();
            // Loads from the element's XML text, so copy holds the merged <target>, not catalog.
            copy.LoadXMLObject(null, target);
            Console.WriteLine("node element: LoadXMLObject {0}", copy.SaveToXML(null));

            // Tree control calls, and a few of its events.
            LNTreeVisible tree = new LNTreeVisible();
            __LNTreeVisible_Event treeEvents = ComStandIn.BindEvents<__LNTreeVisible_Event>(tree);
            treeEvents.Click += () => Console.WriteLine("tree event: Click");
            treeEvents.KeyPress += (ref short keyAscii) => Console.WriteLine("tree event: KeyPress {0}", keyAscii);
            treeEvents.AfterLabelEdit += (ref short cancel, ref string newString) => Console.WriteLine("tree event: AfterLabelEdit {0}", newString);
            IXMLDOMElement element = new XMLDOMElement(xml);
            string tag = "root";
            // Load keeps the element as the loaded one and hands back the tag, so this prints
            // root.
            Console.WriteLine("tree: Load returned '{0}'", tree.Load(element, ref tag));
            Console.WriteLine("tree: GetXMLNode {0}", tree.GetXMLNode(null).xml);
            // Each load replaces the kept element, so SelectedXMLnode now gives the merged target.
            // The cast is needed because SelectedXMLnode returns object.
            tree.LoadFromNodeElement(target, node, null);
            Console.WriteLine("tree: after LoadFromNodeElement, SelectedXMLnode {0}", ((IXMLDOMElement)tree.SelectedXMLnode()).xml);
            // Puts the catalog element back, so GetXMLNode prints it again.
            tree.ReLoadDownFrom(element);
            Console.WriteLine("tree: after ReLoadDownFrom, GetXMLNode {0}", tree.GetXMLNode(null).xml);
            // getImageList returns null, so this prints "none".
            Console.WriteLine("tree: getImageList {0}", tree.getImageList() ?? "none");
            // The control has no window, so nothing raises its events by itself. Raise on the
            // object behind the RCW calls each advised sink, reaching the handlers above.
            LNTreeVisibleStandIn control = (LNTreeVisibleStandIn)ComStandIn.Behind(tree);
            control.Raise(sink => sink.Click());
            control.Raise(sink => { short keyAscii = 65; sink.KeyPress(ref keyAscii); });
            control.Raise(sink => { short cancel = 0; string label = "renamed"; sink.AfterLabelEdit(ref cancel, ref label); });
            ((IDisposable)treeEvents).Dispose();

            // Object in thread and its events.
            LNObjectInThread thread = new LNObjectInThread();
            __LNObjectInThread_Event threadEvents = ComStandIn.BindEvents<__LNObjectInThread_Event>(thread);
            threadEvents.OnObjectEvent += (source, info) => Console.WriteLine("thread event: OnObjectEvent {0}: {1}", source, info);
            threadEvents.onError += desc => Console.WriteLine("thread event: onError {0}", desc);
            // Stores id tree1 under the name Tree; RunScript looks for that name in the script
            // text.
            thread.AddControl("tree1", "Tree");
            // "Tree.Expand" contains "Tree", so this raises OnObjectEvent with tree1 and the
            // script.
            thread.RunScript("Tree.Expand");
            thread.ReleaseAll();
            // ReleaseAll emptied the controls, so the same script now names none and raises
            // onError.
            thread.RunScript("Tree.Expand");
            ((IDisposable)threadEvents).Dispose();

            // Promotion manager.
            LNPromManager promotion = new LNPromManager();
            // Go counts its calls, so left-to-right evaluation prints 1 then 2. GoWith hands back
            // the word.
            Console.WriteLine("promotion: Go {0}, Go {1}, GoWith {2}", promotion.Go(), promotion.Go(), promotion.GoWith(word));

            // Hash.
            Console.WriteLine("hash: mdcode.hash({0}) {1}", word, new mdcode().hash(word));
        }
    }
}
