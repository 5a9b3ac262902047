// Stand-in for the App Center SDK (Microsoft.AppCenter): only what GalnoRel.Plugin calls; sends nothing.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        public static Func<bool> ShouldAwaitUserConfirmation { get; set; }
    }
}
