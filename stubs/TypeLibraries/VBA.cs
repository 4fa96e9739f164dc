// Stand-in for the VBA type library's interop assembly, which can't be had here. The declarations
// import the namespace and use nothing of it; a namespace exists only through a type, so it holds one.
namespace VBA
{
    internal static class Namespace
    {
    }
}
