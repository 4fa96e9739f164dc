// Stand-in for the component's tree control (LNTreeVisibleClass), a control with no window here:
// each call keeps or hands back what it was given, and the element loaded last is the one that
// GetXMLNode and SelectedXMLnode give back. The user's part (clicks, keys, mouse, label edits,
// drag and drop) reaches the handlers when a caller raises the event with Raise.
namespace BelreTia.StandIn
{
    using MSComctlLib;
    using MSXML;

    public class LNTreeVisibleStandIn : EventSource<__LNTreeVisible>, _LNTreeVisible
    {
        private IXMLDOMElement loaded;

        // A gap of the interface: virtual, or Mono finds it unimplemented.
        public virtual void _VtblGap7_482()
        {
        }

        public virtual void _VtblGap490()
        {
        }

        public IXMLDOMElement GetXMLNode(Node nd)
        {
            return loaded;
        }

        /// <summary>
        /// Loads the element given as RelativeKey and hands back the tag given.
        /// </summary>
        public object Load(object RelativeKey, ref string NnodeTag)
        {
            loaded = RelativeKey as IXMLDOMElement;
            return NnodeTag;
        }

        public void LoadFromNodeElement(IXMLDOMElement key, NodeElement nd, Node ndd)
        {
            loaded = key;
        }

        public void ReLoadDownFrom(IXMLDOMElement key)
        {
            loaded = key;
        }

        /// <summary>
        /// No image list is ever given to the control.
        /// </summary>
        public object getImageList()
        {
            return null;
        }

        public object SelectedXMLnode()
        {
            return loaded;
        }
    }
}
