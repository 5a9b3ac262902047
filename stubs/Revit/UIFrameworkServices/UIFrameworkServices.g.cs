// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into UIFrameworkServices' assembly: the UIFrameworkServices types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace UIFrameworkServices
{
    internal partial class ClicUi
    {
        public static global::UIFrameworkServices.ClicUi Instance() => default;
        public void FireDisplayClicUi() { }
    }
    public partial class ExternalCommandHelper
    {
        public static void onJournalPlayback(string p0) { }
    }
    internal unsafe partial class ParametersProviderRegistrationNETEvent
    {
        public static void notifyRegistrationChanged(global::ParametersProviderRegistrationEvent* p0) { }
    }
    internal partial struct WebServiceWrapperImp
    {
        public partial class BalloonType
        {
            public static object Error;
            public static object Info;
            public static object Notification;
        }
    }
}
