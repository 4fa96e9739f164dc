// Stand-in for the MSXML type library's interop assembly, which can't be had here: the element
// interface the declarations use, with only the members that the component stand-in calls, and
// XMLDOMElement, an element built from XML text with System.Xml doing the work, for a caller to
// hand in where MSXML would give it one.
namespace MSXML
{
    using System.Runtime.InteropServices;
    using System.Xml;

    [ComImport]
    [Guid("2933BF86-7B36-11D2-B20E-00C04F983E60")]
    public interface IXMLDOMElement
    {
        string xml { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMElement appendChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMElement newChild);
    }

    public class XMLDOMElement : IXMLDOMElement
    {
        private readonly XmlElement element;

        public XMLDOMElement(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            element = document.DocumentElement;
        }

        public string xml
        {
            get { return element.OuterXml; }
        }

        public IXMLDOMElement appendChild(IXMLDOMElement newChild)
        {
            XmlDocument child = new XmlDocument();
            child.LoadXml(newChild.xml);
            element.AppendChild(element.OwnerDocument.ImportNode(child.DocumentElement, true));
            return newChild;
        }
    }
}
