/*
 * Declares the types that client code names with `new`. Each interface inherits its class's
 * default interface and, where the class has events, the matching event interface, so one
 * reference reaches both the methods and `+=`. Its only members are those it inherits.
 */
namespace BelreTia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each carries the GUID of its class's default interface, so `new` on it
    /// creates the class named by CoClass.
    /// </summary>
    [ComImport]
    [Guid("63CC4058-058F-4151-9C6A-B8B2AC739303")]
    [CoClass(typeof(LNRegManagerClass))]
    public interface LNRegManager : _LNRegManager, __LNRegManager_Event
    {
    }

    [ComImport]
    [Guid("A062FBE0-303A-4379-B8B2-E199DFA32110")]
    [CoClass(typeof(LNTreeVisibleClass))]
    public interface LNTreeVisible : _LNTreeVisible, __LNTreeVisible_Event
    {
    }

    /// <summary>
    /// Inherits no event interface, so a NodeElement reference offers no event to add a handler to.
    /// </summary>
    [ComImport]
    [Guid("BA17E48A-EE60-485D-8E0D-C337D6F51995")]
    [CoClass(typeof(NodeElementClass))]
    public interface NodeElement : _NodeElement
    {
    }

    [ComImport]
    [Guid("5A543A89-4303-49EE-959F-0E4447D2EA80")]
    [CoClass(typeof(LNObjectInThreadClass))]
    public interface LNObjectInThread : _LNObjectInThread, __LNObjectInThread_Event
    {
    }

    /// <summary>
    /// The event interface it inherits declares no event, so `+=` has nothing to name on this type.
    /// </summary>
    [ComImport]
    [Guid("C029ED89-3992-4722-ADE9-96D7F2BBA7C4")]
    [CoClass(typeof(LNPromManagerClass))]
    public interface LNPromManager : _LNPromManager, __LNPromManager_Event
    {
    }

    [ComImport]
    [Guid("E7C4A83D-BF00-4279-91CD-03D4EB61C145")]
    [CoClass(typeof(mdcodeClass))]
    public interface mdcode : _mdcode
    {
    }
}
