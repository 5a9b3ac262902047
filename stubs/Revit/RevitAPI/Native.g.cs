// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest) as Revit's own UI code in RevitAPIUI and UIFrameworkServices calls them: the Native types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
public partial struct ADocument
{
}
public partial struct CloudHub
{
}
public partial struct CloudProject
{
}
public partial struct CloudProjectInfo
{
}
public partial struct ConnectionSettings
{
}
public partial struct ElementFilter
{
}
public partial struct FilteredWorksetCollector
{
}
public partial struct ForgeDataConnection
{
}
public partial struct ForgeSchemaClosure
{
}
public partial struct ForgeTypeId
{
}
public partial struct TritonMeshGeometry
{
}
public partial struct WorksetFilter
{
}
