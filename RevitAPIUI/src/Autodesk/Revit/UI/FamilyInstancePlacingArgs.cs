/*
 * Wraps a FamilyInstancePlacingArgsProxy and releases it through the dispose pattern. The public
 * Dispose calls the virtual Dispose(bool) with true, which goes through IDisposable_Dispose to
 * ReleaseUnmanagedResources(true) and disposes the proxy. The false branch reaches
 * ReleaseUnmanagedResources(false), which releases nothing. IsValidObject asks the held proxy, so
 * the object only works when the constructor received a proxy of the right type.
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
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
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
    public class FamilyInstancePlacingArgs : IDisposable
    {
        /// <summary>
        /// Set only by the constructor and never cleared, so after Dispose it still refers to the
        /// disposed proxy.
        /// </summary>
        internal FamilyInstancePlacingArgsProxy m_proxy;

        /// <summary>
        /// Any object that is not a FamilyInstancePlacingArgsProxy leaves m_proxy null. Dispose
        /// tolerates that, but IsValidObject then throws a NullReferenceException.
        /// </summary>
        internal FamilyInstancePlacingArgs(object proxy)
        {
            m_proxy = proxy as FamilyInstancePlacingArgsProxy;
        }

        /// <summary>
        /// Reached from the true branch of Dispose(bool); passes true so that the proxy is
        /// disposed.
        /// </summary>
        void IDisposable_Dispose()
        {
            ReleaseUnmanagedResources(true);
        }
        
        /// <summary>
        /// Reached from the false branch; passes false, so the proxy is left alone.
        /// </summary>
        void IDisposable_Dispose_isolated()
        {
            ReleaseUnmanagedResources(false);
        }



        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only
        ///                         unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // With disposing false this method does nothing. The null-conditional call below lets
            // a null m_proxy pass without error.
            if (disposing)
            {
                // m_proxy keeps its reference afterwards, so calling Dispose twice forwards two
                // Dispose calls to the proxy.
                m_proxy?.Dispose();
            }
        }

        /// <summary>
        /// Identifies if inner ProxyObject is valid object or not.
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // Goes through getProxyAsFamilyInstancePlacingArgsProxy and getProxy to the field.
                // A null m_proxy makes this getter throw instead of returning false.
                return getProxyAsFamilyInstancePlacingArgsProxy().IsValidObject;
            }
        }

        internal FamilyInstancePlacingArgsProxy getProxy()
        {
            return m_proxy;
        }

        /// <summary>
        /// Returns exactly what getProxy returns, with no cast or check.
        /// </summary>
        internal FamilyInstancePlacingArgsProxy getProxyAsFamilyInstancePlacingArgsProxy()
        {
            return getProxy();
        }

        /// <summary>
        /// A_0 picks the path: true, as passed by the public Dispose, disposes the proxy, and false
        /// disposes nothing. The parameter is marshaled as a one-byte bool.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.IDisposable_Dispose();
            }
            else
            {
                this.IDisposable_Dispose_isolated();
            }
        }

        // IDisposable.Dispose() implementation delegates call to virtual version of the method in order to allow overloading of underlying method.
        public void Dispose()
        {
            Dispose(true);
            // Runs after the proxy is disposed and tells the runtime that no finalization is
            // needed for this object.
            GC.SuppressFinalize(this);
        }
    }
}
