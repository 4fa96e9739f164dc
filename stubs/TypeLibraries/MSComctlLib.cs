// Stand-in for the MSComctlLib (common controls) type library's interop assembly, which can't be
// had here: the tree node and the drag-and-drop data object that the tree control's declarations use.
namespace MSComctlLib
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("C74190B8-8589-11D1-B16A-00C0F0283628")]
    public interface Node
    {
    }

    [ComImport]
    [Guid("2334D2B1-713E-11CF-8AE5-00AA00C00905")]
    public interface DataObject
    {
    }
}
