// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the ServerInterfaceWrappers types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace ServerInterfaceWrappers
{
    public partial struct IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreatorConstructor
    {
    }
    public partial struct IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreatorConstructor
    {
    }
    public partial struct IExternalResourceUIServerInterfaceWrapperCreatorConstructor
    {
    }
    public partial struct IIFCEntityTreeUIServerInterfaceWrapperCreatorConstructor
    {
    }
    public partial struct IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreatorConstructor
    {
    }
}
