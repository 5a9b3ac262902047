// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into UIFrameworkServices' assembly: the members that its partial classes use and that stand in another piece, not here. Declarations only, default returns.
#pragma warning disable
namespace UIFrameworkServices
{
    public partial class RbsRecentAnalyticalEquipmentsService
    {
        public override global::System.Collections.Generic.List<global::UIFrameworkServices.RecentItemData> getAllItems() => default;
        public override global::UIFrameworkServices.RecentItemData getCurrentItem() => default;
        public override global::System.Collections.Generic.List<global::UIFrameworkServices.RecentItemData> getRecentItems() => default;
        public override void changeItem(int itemId) { }
    }
    public partial class TypeMatcher
    {
        public static bool Match(global::System.Collections.Generic.IList<string> p0, string p1) => default;
    }
    internal unsafe partial class WeakPointerHolder
    {
        public global::DBManagedServices.ParametersProvider* getValidPtr() => default;
        public bool isValid() => default;
    }
    public partial class WPFCollectionParameterItem
    {
        public bool Equals(global::UIFrameworkServices.WPFCollectionParameterItem other) => default;
    }
}
internal unsafe partial class Module1
{
    internal static void avm() { }
}
internal unsafe partial class Module1
{
    internal static int _atexit_m(delegate*<void> func) => default;
}
