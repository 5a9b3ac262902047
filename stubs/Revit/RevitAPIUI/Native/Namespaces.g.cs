// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: aliases for the API types that its code names where a native struct or a second namespace of the same name would hide them, and the namespaces that its using directives name but nothing it uses lies in.
#pragma warning disable
global using Element = global::Autodesk.Revit.DB.Element;
global using ElementId = global::Autodesk.Revit.DB.ElementId;
global using ModelPath = global::Autodesk.Revit.DB.ModelPath;
global using FunctionIdProxy = global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;
global using EntityProxy = global::Autodesk.Revit.Proxy.DB.EntityProxy;
global using FilterDialogProxy = global::Autodesk.Revit.Proxy.DB.FilterDialogProxy;
global using IFCExternalServiceUIDataProxy = global::Autodesk.Revit.Proxy.DB.IFCExternalServiceUIDataProxy;
global using PipeFittingAndAccessoryPressureDropUIDataProxy = global::Autodesk.Revit.Proxy.DB.PipeFittingAndAccessoryPressureDropUIDataProxy;
global using RevitCommandIdProxy = global::Autodesk.Revit.Proxy.DB.RevitCommandIdProxy;
namespace APIFramework.PublicAPIFramework { }
namespace Autodesk.Internal.Construction { }
namespace Autodesk.Revit.Application.Element { }
namespace Autodesk.Revit.Application.Parameters.Binding { }
namespace Autodesk.Revit.ApplicationServices.Language { }
namespace Autodesk.Revit.Creation { }
namespace Autodesk.Revit.DB.Architecture { }
namespace Autodesk.Revit.DB.Architecture.AutodeskEarthV2 { }
namespace Autodesk.Revit.DB.Electrical { }
namespace Autodesk.Revit.DB.Electrical.Calculation { }
namespace Autodesk.Revit.DB.ExternalService.UI { }
namespace Autodesk.Revit.DB.PointClouds { }
namespace Autodesk.Revit.DB.Server { }
namespace Autodesk.Revit.DB.SpatialElementGeometryCalculatorNS { }
namespace Autodesk.Revit.DB.Structure { }
namespace Autodesk.Revit.DB.Structure.StructuralSections { }
namespace Autodesk.Revit.DB.Structure.StructuralSections.OpeningEntities { }
namespace Autodesk.Revit.DB.Structure.StructuralSections.OpeningSettings { }
namespace Autodesk.Revit.Internal.ProxyPointerDb { }
namespace Autodesk.Revit.Macros { }
namespace Autodesk.Revit.Proxy._async { }
namespace Autodesk.Revit.Proxy.DB.ExternalService { }
namespace ProxyClassGenerator_Codegen { }
namespace ProxyClassGenerator_Overrider { }
namespace SlogData { }
namespace SlogRL { }
