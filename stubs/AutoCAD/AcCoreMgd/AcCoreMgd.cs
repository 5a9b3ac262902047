// Stand-in for the AutoCAD host's AcCoreMgd: the core Application with its events, documents, profiles and event args.
using System;

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        public static UserConfigurationManager UserConfigurationManager { get; } = new UserConfigurationManager();

        /// <summary>
        /// No code here raises SystemVariableChanged, EnterModal or Idle, while in AutoCAD the host
        /// raises them.
        /// </summary>
        public static event SystemVariableChangedEventHandler SystemVariableChanged;

        public static event EventHandler EnterModal;

        public static event EventHandler Idle;
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);

    public delegate void ProfileEventHandler(object sender, ProfileEventArgs e);

    public class SystemVariableChangedEventArgs : EventArgs
    {
        public string Name { get; set; }
    }

    public class ProfileEventArgs : EventArgs
    {
    }

    public class UserConfigurationManager
    {
        public event ProfileEventHandler CurrentProfileChanged;

        public event ProfileEventHandler CurrentProfileReset;
    }

    public class DocumentCollection : System.Collections.IEnumerable
    {
        public Document CurrentDocument { get; set; }

        /// <summary>
        /// Yields only CurrentDocument, or nothing when it is null, unlike AutoCAD, which
        /// enumerates every open document.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() => (CurrentDocument == null ? new Document[0] : new[] { CurrentDocument }).GetEnumerator();

        public event EventHandler<DocumentCollectionEventArgs> DocumentCreated;

        public event EventHandler<DocumentCollectionEventArgs> DocumentToBeDestroyed;
    }

    public class DocumentCollectionEventArgs : EventArgs
    {
        public Document Document { get; set; }
    }

    public class Document
    {
        public event EventHandler<CommandEventArgs> CommandWillStart;

        public event EventHandler<LayoutSwitchedEventArgs> LayoutSwitched;
    }

    public class CommandEventArgs : EventArgs
    {
        public string GlobalCommandName { get; set; }
    }

    public class LayoutSwitchedEventArgs : EventArgs
    {
    }
}
