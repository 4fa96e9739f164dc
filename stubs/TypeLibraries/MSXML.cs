// Stand-in for the MSXML type library's interop assembly, which can't be had here: the element
// interface the declarations use.
namespace MSXML
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("2933BF86-7B36-11D2-B20E-00C04F983E60")]
    public interface IXMLDOMElement
    {
    }
}
