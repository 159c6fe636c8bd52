/*
 * Stand-in of the drawing component: its class registration, and the part of the .NET Framework
 * runtime that Mono lacks for COM events. Register makes libole32.so's CoCreateInstance create a
 * StandInEntity for InsertClass and ImageEntClass; EventProvider does what the runtime does for
 * `insert.OnDraw += h`: it makes the provider named by the _Event interface's ComEventInterface.
 */
namespace Stubs {
    using System;
    using System.Runtime.InteropServices;
    using CADViewLib;

    public static class Component {
        private delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr ppv);

        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        // Kept alive here, as native code holds it.
        private static Factory factory;

        [DllImport("ole32")]
        private static extern void RegisterFactory(Factory f);

        public static void Register() {
            factory = Create;
            RegisterFactory(factory);
        }

        private static int Create(ref Guid clsid, ref Guid iid, out IntPtr ppv) {
            ppv = IntPtr.Zero;
            string name = clsid == typeof(InsertClass).GUID ? "Insert" : clsid == typeof(ImageEntClass).GUID ? "ImageEnt" : null;
            if (name == null) {
                return REGDB_E_CLASSNOTREG;
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(new StandInEntity(name));
            try {
                return Marshal.QueryInterface(unknown, ref iid, out ppv);
            } finally {
                Marshal.Release(unknown);
            }
        }

        public static T EventProvider<T>(object comObject) {
            var a = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(a.EventProvider, comObject);
        }
    }
}
