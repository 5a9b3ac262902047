// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into 014's assembly: the UIFrameworkServices types and members it uses. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace UIFrameworkServices
{
    internal partial class ClicUi
    {
        internal static global::UIFrameworkServices.ClicUi Instance() => default;
        internal void FireDisplayClicUi() { }
    }
    internal partial class ExternalCommandHelper
    {
    }
    internal unsafe partial class ParametersProviderRegistrationNETEvent
    {
        internal static void notifyRegistrationChanged(global::ParametersProviderRegistrationEvent* p0) { }
    }
    internal partial struct WebServiceWrapperImp
    {
        public partial class BalloonType
        {
            internal static object Error;
            internal static object Info;
            internal static object Notification;
        }
    }
}
