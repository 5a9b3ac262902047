// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the members that its partial classes use and that stand in another piece, not here. Declarations only, default returns.
#pragma warning disable
namespace Autodesk.Revit.UI
{
    public partial class DockablePane
    {
        internal static bool PaneIsRegistered(global::Autodesk.Revit.UI.DockablePaneId p0) => default;
        internal static bool PaneExists(global::Autodesk.Revit.UI.DockablePaneId p0) => default;
    }
    public partial class ExternalApplicationArray
    {
        internal bool IsReadOnlyInternal;
        internal bool IsReadOnly;
    }
    public partial class ExternalApplicationArrayIterator
    {
        public bool MoveNext() => default;
        internal ExternalApplicationArrayIterator(global::Autodesk.Revit.UI.ExternalApplicationArray p0) { }
    }
    internal partial class ExternalApplicationArrayIteratorForward
    {
        private protected override bool hasIterator() => default;
        private protected override void newIterator() { }
        private protected override bool incrementIterator() => default;
        private protected override global::Autodesk.Revit.UI.IExternalApplication fromIterator() => default;
    }
    internal partial class ExternalApplicationArrayIteratorReverse
    {
        private protected override bool hasIterator() => default;
        private protected override void newIterator() { }
        private protected override bool incrementIterator() => default;
        private protected override global::Autodesk.Revit.UI.IExternalApplication fromIterator() => default;
    }
    public unsafe partial class ExternalEvent
    {
        internal void ReleaseUnmanagedResources(bool p0) { }
        internal static global::Autodesk.Revit.UI.ExternalEvent CreateInternal(global::Autodesk.Revit.UI.IExternalEventHandler p0, bool p1) => default;
        internal ExternalEvent(void* p0, bool p1) { }
    }
    public partial class PushButton
    {
        protected virtual void setAssemblyName(string assemblyName) { }
        protected virtual void setClassName(string className) { }
        internal PushButton(object p0, string p1) : base((global::Autodesk.Windows.RibbonButton)default, (string)default) { }
        internal string getAssemblyName() => default;
        internal string getClassName() => default;
        internal void setAvailabilityClassName(string p0) { }
    }
    public partial class PushButtonData
    {
        internal static global::Autodesk.Revit.UI.PushButton createButton(global::Autodesk.Revit.UI.PushButtonData p0, bool p1, string p2) => default;
        internal static object createButton(global::Autodesk.Revit.UI.ToggleButtonData p0, bool p1, string p2) => default;
    }
    public partial class RibbonItem
    {
        internal void SetContextualHelp(global::Autodesk.Revit.UI.ContextualHelp p0) { }
    }
    public partial class TaskDialog
    {
        internal global::Autodesk.Revit.DB.TaskDialogResult Show() => default;
    }
    public partial class UIApplication
    {
        internal static void InitializeDockingSupport() { }
        internal static void CleanupDockingSupport() { }
        internal static void registerDropHandler(global::Autodesk.Revit.UI.IDropHandler p0) { }
        internal global::Autodesk.Revit.UI.UIDocument OpenAndActivateDocument(object p0, object p1, bool p2) => default;
        internal void LoadAddIn(string p0, bool p1) { }
        internal void LoadPackageContents(string p0, bool p1) { }
        internal void registerCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::Autodesk.Revit.UI.Events.BeforeExecutedEventArgs> p2) { }
        internal void unRegisterCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::Autodesk.Revit.UI.Events.BeforeExecutedEventArgs> p2) { }
        internal void registerCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::Autodesk.Revit.UI.Events.ExecutedEventArgs> p2) { }
        internal void unRegisterCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::Autodesk.Revit.UI.Events.ExecutedEventArgs> p2) { }
        internal void registerCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::Autodesk.Revit.UI.Events.CanExecuteEventArgs> p2) { }
        internal void unRegisterCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::Autodesk.Revit.UI.Events.CanExecuteEventArgs> p2) { }
        internal void registerCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::BeforeExecutedEventArgs> p2) { }
        internal void unRegisterCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::BeforeExecutedEventArgs> p2) { }
        internal void registerCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::ExecutedEventArgs> p2) { }
        internal void unRegisterCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::ExecutedEventArgs> p2) { }
        internal void registerCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::CanExecuteEventArgs> p2) { }
        internal void unRegisterCommandEvent(global::Autodesk.Revit.UI.RevitCommandId p0, global::Autodesk.Revit.UI.UIApplication.CommandEventType p1, global::System.EventHandler<global::CanExecuteEventArgs> p2) { }
    }
    public partial class UIDocument
    {
        internal object ViewChangeImpl(object p0, bool p1) => default;
        internal void PromptForFamilyInstancePlacementInternal(object p0, object p1) { }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public partial class Selection
    {
        internal global::Autodesk.Revit.DB.XYZ PickPoint(global::Autodesk.Revit.DB.ObjectSnapTypes p0, string p1, bool p2) => default;
        internal global::Autodesk.Revit.DB.XYZ PickPoint(global::Autodesk.Revit.DB.ObjectSnapTypes p0, object p1, bool p2) => default;
        internal global::Autodesk.Revit.UI.Selection.PickedBox PickBox(global::Autodesk.Revit.DB.PickBoxStyle p0, string p1) => default;
    }
}
public delegate object PublicAPICreator(object proxyObject);

public partial class PublicAPIRuntimeMap
{
    internal static PublicAPICreator getPublicAPICreator(object proxyObject) => default;
}

internal unsafe partial class Module1
{
    internal static void kpp() { }
    internal static void jap() { }
    internal static int _atexit_m(delegate*<void> func) => default;
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> dtor, void* thisPtr) { }
    internal static void CustomCtrl_ToolTipOpened(object sender, global::System.EventArgs e) { }
}

namespace Autodesk.Revit.UI
{
    public partial class UIApplication
    {
        public global::Autodesk.Revit.ApplicationServices.Application Application => default;
    }
}

public partial class PublicAPIRuntimeMap
{
    internal static void registerPublicRuntimeMap(global::System.Type proxyType, PublicAPICreator creator) { }
}

internal unsafe partial class Module1
{
    internal static int WindowAccessibleChildCount(NativeWindow* window) => default;
}

namespace Autodesk.Revit.UI
{
    public partial class ExternalApplicationArray
    {
        public void Append(IExternalApplication item) { }
    }
}

internal unsafe partial class Module1
{
    internal static void ConvertEditorInteractionTypeToNative(global::Autodesk.Revit.UI.EditorInteractionType managedObj, ref EditorInteractionTypeProxy proxyObj, EditorInteractionType.Enum* nativeObj, AString* nullNotAllowedParamName, FunctionIdProxy functionIdProxy) { }
}
