// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest): the Native types and members it uses. Declarations only: empty bodies, default returns.
#pragma warning disable
public partial class ApplicationProxy
{
}
public partial class DisplayingOptionsDialogEventArgsProxy
{
}
public partial class DockablePaneIdProxy
{
}
public partial class DuctFittingAndAccessoryDataProxy
{
}
public enum EntityProxy
{
}
public partial class FabricationPartSizeMap
{
    public global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy getProxy() => default;
}
public partial class FabricationPartSizeMapProxy
{
}
public partial struct FilterDialogProxy
{
    public bool IsValidObject;
}
public partial class FunctionIdProxy
{
    public FunctionIdProxy(string p0, int p1, string p2) { }
    public FunctionIdProxy() { }
}
public partial interface IFCExternalServiceUIDataProxy
{
    bool IsValidObject { get; set; }
}
public partial class PipeFittingAndAccessoryDataProxy
{
}
public partial class PipeFittingAndAccessoryPressureDropUIDataProxy
{
    public bool IsValidObject;
}
public partial struct RevitCommandIdProxy
{
    public bool IsValidObject;
}
public partial class UIThemeProxy
{
}
