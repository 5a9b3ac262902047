/*
 * Publishes the identifiers of the built-in dock panes as static properties. Each getter parses a
 * fixed GUID string and wraps it in a new DockablePaneId. Nothing is cached or shared, so every
 * read returns a separate instance that carries the same value.
 */
using System;
using Autodesk.Revit;

namespace Autodesk.Revit.UI
{
    public static class DockablePanes
    {
        /// <summary>
        /// This class holds no state. It is nested so that callers write
        /// DockablePanes.BuiltInDockablePanes followed by the pane name.
        /// </summary>
        public static class BuiltInDockablePanes
        {
            public static DockablePaneId ContentDelivery
            {
                get
                {
                    // The GUID literals must stay exactly as written. A changed digit gives an id
                    // that no longer matches the pane it names, and a malformed string makes new
                    // Guid throw a FormatException on every read.
                    return new DockablePaneId(new Guid("8e0858a8-d479-4816-a713-e3af244c3e4f"));
                }
            }

            public static DockablePaneId ElementView
            {
                get
                {
                    return new DockablePaneId(new Guid("5f66a42b-c1d2-492f-b33d-1817f05b6d6d"));
                }
            }

            public static DockablePaneId FabricationPartBrowser
            {
                get
                {
                    return new DockablePaneId(new Guid("d93b70b5-d3e5-400d-998e-012777d9325a"));
                }
            }

            public static DockablePaneId HostByLinkNavigator
            {
                get
                {
                    return new DockablePaneId(new Guid("1e9103f5-0011-48b2-8711-311aea43b49e"));
                }
            }

            public static DockablePaneId PnIdModelerBrowser
            {
                get
                {
                    return new DockablePaneId(new Guid("88f34112-ff0a-4f8f-812f-fda9aacc70d7"));
                }
            }

            public static DockablePaneId ProjectBrowser
            {
                get
                {
                    return new DockablePaneId(new Guid("a0e2c059-00d2-4c76-91b0-3bc7c6d340b2"));
                }
            }

            public static DockablePaneId PropertiesPalette
            {
                get
                {
                    return new DockablePaneId(new Guid("26adc649-bac2-4df6-845b-8a0efcf49670"));
                }
            }

            public static DockablePaneId RebarBrowser
            {
                get
                {
                    return new DockablePaneId(new Guid("fda69a57-1e3f-4e59-b194-0139fcbbf453"));
                }
            }

            public static DockablePaneId SystemNavigator
            {
                get
                {
                    return new DockablePaneId(new Guid("9ebc3585-452c-4e36-8cdc-cd61a80e6af7"));
                }
            }

            public static DockablePaneId ViewBrowser
            {
                get
                {
                    // Two reads of the same property never return the same object, so a caller
                    // comparing ids relies on how DockablePaneId defines equality.
                    return new DockablePaneId(new Guid("8a36ab57-f45b-4e83-bfa0-fbc3acf401ef"));
                }
            }
        }
    }
}
