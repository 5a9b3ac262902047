// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest) as Revit's own UI code in RevitAPIUI and UIFrameworkServices calls them: the DBManagedServices types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace DBManagedServices
{
    public partial class DescriptionGenerator
    {
        public static global::DBManagedServices.DescriptionGenerator getDescriptionGenerator(global::System.IntPtr p0) => default;
    }
    public partial struct ElementId
    {
    }
    public partial struct NativeElementArray
    {
    }
    public partial class NestedParameterLookUp
    {
        public void Dispose() { }
        public void severConnections() { }
        public dynamic this[string i0] { get => default; set { } }
    }
    public partial struct Options
    {
    }
    public partial struct ParametersProvider
    {
    }
    public partial class PreviewImageGenerator
    {
        public static global::DBManagedServices.PreviewImageGenerator getImageGenerator(global::System.IntPtr p0) => default;
    }
    public partial struct Selection
    {
    }
}
