// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the NativeTypes types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace NativeTypes
{
    public partial struct ISiteLinkerUIServerInterfaceWrapperCreatorConstructor
    {
    }
    public partial struct ISnappingServerInterfaceWrapperCreatorConstructor
    {
    }
    public partial struct ITemporaryGraphicsHandlerInterfaceWrapperCreatorConstructor
    {
    }
    public partial struct IViewSheetSetUIServerInterfaceWrapperCreatorConstructor
    {
    }
}
