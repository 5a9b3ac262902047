/*
 * Specializes FileDialog for opening files. Both constructors hand a FileOpenDialogProxy to the
 * base, which stores it in m_proxy, and getProxyAsFileOpenDialogProxy narrows that field back to
 * the open-dialog type. Disposal and validity checks are inherited unchanged.
 */
using System;
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.Macros;
using Autodesk.Revit.Proxy;
using static Autodesk.Revit.Proxy.DB.ParameterElementDataProxy;
using Autodesk.Revit.DB.SpatialElementGeometryCalculatorNS;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.Structure.StructuralSections.OpeningSettings;
using Autodesk.Revit.DB.Structure.StructuralSections.OpeningEntities;
using ProxyClassGenerator_Codegen;
using Autodesk.Revit.DB.Electrical.Calculation;
using Autodesk.Revit.DB.Architecture.AutodeskEarthV2;
using Autodesk.Revit.DB.Server;
using Autodesk.Revit.DB.ExternalService;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Application.Parameters.Binding;
using Autodesk.Revit.Internal.ProxyPointerDb;
using Autodesk.Revit.DB.PointClouds;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.UI.Plumbing;
using Autodesk.Revit.UI.Mechanical;
using Autodesk.Revit.UI.Electrical;
using Autodesk.Revit.Application.Element;
using ProxyClassGenerator_Overrider;
using FabricationDB = Autodesk.Revit.DB.FabricationPart;
using FabricationPreferenceDB = Autodesk.Revit.DB.FabricationPartPreference;
using SpatialFieldManagerNS = Autodesk.Revit.DB.Analysis.SpatialFieldManager;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.ApplicationServices.Language;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.UI
{
    public class FileOpenDialog : FileDialog
    {
        /// <summary>
        /// This as cast and the one in the base constructor both turn a foreign object into null,
        /// which leaves m_proxy null.
        /// </summary>
        internal FileOpenDialog(object proxy) : base(proxy as FileOpenDialogProxy) { }
        /// <summary>
        /// The filter string goes to Utils.FileOpenDialogProxyFromString, and its result becomes
        /// the stored proxy, so this dialog's behavior comes entirely from that proxy.
        /// </summary>
        public FileOpenDialog(String filter) : base(Utils.FileOpenDialogProxyFromString(filter)) {}
        /// <summary>
        /// Returns null if the stored proxy is not a FileOpenDialogProxy.
        /// </summary>
        internal FileOpenDialogProxy getProxyAsFileOpenDialogProxy()
        {
            return getProxy() as FileOpenDialogProxy;
        }
    }
}
