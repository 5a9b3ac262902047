// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest): the Autodesk types and members it uses. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Autodesk
{
    public partial class RibbonSplitButton
    {
        public global::System.Windows.Controls.Orientation Orientation;
        public object Size;
        public bool ShowText;
        public bool ShowImage;
        public bool IsSplit;
        public bool IsSynchronizedWithCurrentItem;
        public object CurrentChanged;
        public int Current;
        public global::Autodesk.RibbonSplitButton Items;
        public void Add(object p0) { }
    }
    public partial class Utility
    {
        public static void VerifyStringArgumentNotEmpty(string p0, string p1) { }
        public static void safeInvokeWithNoReturn(object p0, object p1, object p2) { }
    }
}

namespace Autodesk.Internal.InfoCenter
{
    public partial class InfoToolbar
    {
    }
    public partial class RequestExchangeButtonUrlEventArgs
    {
        public string Release;
        public string ProductLine;
        public object FullUrl;
    }
    public partial class WebServicesLoginButton
    {
    }
}

namespace Autodesk.Revit
{
    public partial struct AalHandle
    {
    }
    public partial struct AObject
    {
    }
    public partial struct ARuntimeClass
    {
    }
    public partial struct DBView
    {
    }
    public partial struct DP
    {
    }
    public partial struct FirmCell
    {
    }
    public partial struct GateRecord
    {
    }
    public partial struct IPostCommandHandler
    {
    }
    public partial struct KeyboardShortcut
    {
    }
    public partial struct NativeRef
    {
    }
    public partial struct Read
    {
    }
    public partial struct SessionID
    {
    }
    public partial struct SpoolRecord
    {
    }
    public partial struct ZqSlot
    {
    }
}

namespace Autodesk.RevitAddIns
{
    public partial class RevitAddInApplication
    {
    }
    public enum WarningType
    {
    }
}

namespace Autodesk.RevitAddIns.AddInError
{
    public enum ErrorType
    {
    }
}
