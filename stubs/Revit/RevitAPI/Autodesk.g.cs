// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest) as Revit's own UI code in RevitAPIUI and UIFrameworkServices calls them: the Autodesk types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Autodesk
{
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
    public partial class ProxyInterfaceBase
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
