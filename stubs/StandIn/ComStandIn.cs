// Stand-in for what Windows COM and the .NET Framework do and Mono lacks here: creating a class
// through its CLSID (RegisterClasses) and binding an event interface's `+=` to its provider
// (BindEvents).
namespace BelreTia.StandIn
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComStandIn
    {
        /// <summary>
        /// After this, `new LNRegManager()` and the like return RCWs whose calls reach a new stand-in
        /// of the class: Mono's __ComObject asks ExtensibleClassFactory's table for a creation
        /// callback before it calls CoCreateInstance.
        /// </summary>
        public static void RegisterClasses()
        {
            Hashtable callbacks = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Register(callbacks, typeof(LNRegManagerClass), () => new LNRegManagerStandIn());
            Register(callbacks, typeof(LNTreeVisibleClass), () => new LNTreeVisibleStandIn());
            Register(callbacks, typeof(NodeElementClass), () => new NodeElementStandIn());
            Register(callbacks, typeof(LNObjectInThreadClass), () => new LNObjectInThreadStandIn());
            Register(callbacks, typeof(LNPromManagerClass), () => new LNPromManagerStandIn());
            Register(callbacks, typeof(mdcodeClass), () => new mdcodeStandIn());
        }

        private static void Register(Hashtable callbacks, Type coclass, Func<object> create)
        {
            callbacks[coclass] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(create()));
        }

        /// <summary>
        /// Does what the .NET Framework does on `+=` to an RCW's event: creates the provider that the
        /// event interface's ComEventInterfaceAttribute names, on the object behind the RCW.
        /// </summary>
        public static T BindEvents<T>(object rcw)
        {
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            return (T)Activator.CreateInstance(events.EventProvider, Behind(rcw));
        }

        /// <summary>
        /// The stand-in that an RCW created by `new` calls.
        /// </summary>
        public static object Behind(object rcw)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(rcw);
            try
            {
                return Marshal.GetObjectForIUnknown(unknown);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }
}
