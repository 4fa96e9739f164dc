// Stand-in for the component's node element (NodeElementClass): it holds one XML element, with
// System.Xml doing the work. Find gives the first match of an XPath pattern; SaveToXMLObject
// appends the element to the target, MergeToXMLObject appends its child elements.
namespace BelreTia.StandIn
{
    using System.Xml;
    using MSXML;

    public class NodeElementStandIn : NodeElement
    {
        private XmlElement element;

        // A gap of the interface: virtual, or Mono finds it unimplemented.
        public virtual void _VtblGap14()
        {
        }

        public virtual void _VtblGap19()
        {
        }

        public NodeElement Find(string pattern)
        {
            XmlElement match = element.SelectSingleNode(pattern) as XmlElement;
            return match == null ? null : new NodeElementStandIn { element = match };
        }

        public void MergeToXMLObject(object Encoder, IXMLDOMElement tar)
        {
            foreach (XmlNode child in element.ChildNodes)
            {
                if (child is XmlElement)
                {
                    tar.appendChild(new XMLDOMElement(child.OuterXml));
                }
            }
        }

        public void SaveToXMLObject(object Encoder, IXMLDOMElement tar)
        {
            tar.appendChild(new XMLDOMElement(element.OuterXml));
        }

        public string SaveToXML(object Encoder)
        {
            return element.OuterXml;
        }

        public void LoadXMLString(object Encoder, string source)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(source);
            element = document.DocumentElement;
        }

        public void LoadXMLObject(object Encoder, IXMLDOMElement source)
        {
            LoadXMLString(Encoder, source.xml);
        }
    }
}
