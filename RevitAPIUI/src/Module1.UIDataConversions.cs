using System;
using System.Collections.Generic;

using api_utype = Autodesk.Revit.UI;
using api_utypee = Autodesk.Revit.UI.Events;
using api_utypem = Autodesk.Revit.UI.Mechanical;
using api_utypep = Autodesk.Revit.UI.Plumbing;
using api_dbtype = Autodesk.Revit.DB;
using api_dbtypef = Autodesk.Revit.DB.Fabrication;
using api_dbtypem = Autodesk.Revit.DB.Mechanical;
using api_dbtypep = Autodesk.Revit.DB.Plumbing;
using dbess = Autodesk.Revit.DB.ExtensibleStorage;
using apies = Autodesk.Revit.ApplicationServices;
using apit = Autodesk.Revit;

using praat = Autodesk.Revit.Proxy.ApplicationServices;
using prdtype = Autodesk.Revit.Proxy.DB;
using prdtypef = Autodesk.Revit.Proxy.DB.Fabrication;
using prdtypem = Autodesk.Revit.Proxy.DB.Mechanical;
using prdtypep = Autodesk.Revit.Proxy.DB.Plumbing;
using prtype = Autodesk.Revit.Proxy;
using pruit = Autodesk.Revit.Proxy.UI;
using pruitp = Autodesk.Revit.Proxy.UI.Plumbing;

internal partial class Module1
{
   #region Methods
   
   /// <summary>
   /// Convert the RevitAPIUI.PipeFittingAndAccessoryPressureDropUIData public type <see cref="Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIData" /> to its proxy type <see cref="Autodesk.Revit.Proxy.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataProxy" />.
   /// </summary>
   /// <param name="pPublicObj">The input public object. Default output if pProxyObj is null.</param>
   /// <param name="pProxyObj">The input proxy type parameter. Default output if pPublicObj is not null.</param>
   static internal void ToProxyPipeFittingPressureDropUIData( api_utypep.PipeFittingAndAccessoryPressureDropUIData pPublicObj, ref pruitp.PipeFittingAndAccessoryPressureDropUIDataProxy pProxyObj)
   {
      if (pPublicObj == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   /// <summary>
   /// Convert the RevitAPIUI.PipeFittingAndAccessoryPressureDropUIData proxy type <see cref="Autodesk.Revit.Proxy.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataProxy" /> to its public type <see cref="Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIData" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicPipeFittingPressureDropUIData( pruitp.PipeFittingAndAccessoryPressureDropUIDataProxy pProxyObj, ref api_utypep.PipeFittingAndAccessoryPressureDropUIData pPublicObj) =>
      ConvertPipeFittingPressureDropUIDataProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.SiteLinkerUIData public type <see cref="Autodesk.Revit.UI.SiteLinkerUIData" /> to its proxy type <see cref="Autodesk.Revit.Proxy.UI.SiteLinkerUIDataProxy" />.
   /// </summary>
   /// <param name="pPublicObj">The input public object. Default output if pProxyObj is null.</param>
   /// <param name="pProxyObj">The input proxy type parameter. Default output if pPublicObj is not null.</param>
   static internal void ToProxySiteLinkerUIData( api_utype.SiteLinkerUIData pPublicObj, ref pruit.SiteLinkerUIDataProxy pProxyObj)
   {
      if (pPublicObj == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   /// <summary>
   /// Convert the RevitAPIUI.SiteLinkerUIData proxy type <see cref="Autodesk.Revit.Proxy.UI.SiteLinkerUIDataProxy" /> to its public type <see cref="Autodesk.Revit.UI.SiteLinkerUIData" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicSiteLinkerUIData( pruit.SiteLinkerUIDataProxy pProxyObj, ref api_utype.SiteLinkerUIData pPublicObj) =>
      ConvertSiteLinkerUIDataProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.SnappingServiceData public type <see cref="Autodesk.Revit.UI.SnappingServiceData" /> to its proxy type <see cref="Autodesk.Revit.Proxy.UI.SnappingServiceDataProxy" />.
   /// </summary>
   /// <param name="pPublicObj">The input public object. Default output if pProxyObj is null.</param>
   /// <param name="pProxyObj">The input proxy type parameter. Default output if pPublicObj is not null.</param>
   static internal void ToProxySnappingServiceData( api_utype.SnappingServiceData pPublicObj, ref pruit.SnappingServiceDataProxy pProxyObj)
   {
      if (pPublicObj == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   /// <summary>
   /// Convert the RevitAPIUI.SnappingServiceData proxy type <see cref="Autodesk.Revit.Proxy.UI.SnappingServiceDataProxy" /> to its public type <see cref="Autodesk.Revit.UI.SnappingServiceData" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicSnappingServiceData( pruit.SnappingServiceDataProxy pProxyObj, ref api_utype.SnappingServiceData pPublicObj) =>
      ConvertSnappingServiceDataProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.TemporaryGraphicsCommandData public type <see cref="Autodesk.Revit.UI.TemporaryGraphicsCommandData" /> to its proxy type <see cref="Autodesk.Revit.Proxy.UI.TemporaryGraphicsCommandDataProxy" />.
   /// </summary>
   /// <param name="pPublicObj">The input public object. Default output if pProxyObj is null.</param>
   /// <param name="pProxyObj">The input proxy type parameter. Default output if pPublicObj is not null.</param>
   static internal void ToProxyTemporaryGraphicsCommandData( api_utype.TemporaryGraphicsCommandData pPublicObj, ref pruit.TemporaryGraphicsCommandDataProxy pProxyObj)
   {
      if (pPublicObj == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   /// <summary>
   /// Convert the RevitAPIUI.TemporaryGraphicsCommandData proxy type <see cref="Autodesk.Revit.Proxy.UI.TemporaryGraphicsCommandDataProxy" /> to its public type <see cref="Autodesk.Revit.UI.TemporaryGraphicsCommandData" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicTemporaryGraphicsCommandData( pruit.TemporaryGraphicsCommandDataProxy pProxyObj, ref api_utype.TemporaryGraphicsCommandData pPublicObj) =>
      ConvertTemporaryGraphicsCommandDataProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.ViewSheetSetUIData public type <see cref="Autodesk.Revit.UI.ViewSheetSetUIData" /> to its proxy type <see cref="Autodesk.Revit.Proxy.UI.ViewSheetSetUIDataProxy" />.
   /// </summary>
   /// <param name="pPublicObj">The input public object. Default output if pProxyObj is null.</param>
   /// <param name="pProxyObj">The input proxy type parameter. Default output if pPublicObj is not null.</param>
   static internal void ToProxyViewSheetSetUIData( api_utype.ViewSheetSetUIData pPublicObj, ref pruit.ViewSheetSetUIDataProxy pProxyObj)
   {
      if (pPublicObj == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   /// <summary>
   /// Convert the RevitAPIUI.ViewSheetSetUIData proxy type <see cref="Autodesk.Revit.Proxy.UI.ViewSheetSetUIDataProxy" /> to its public type <see cref="Autodesk.Revit.UI.ViewSheetSetUIData" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicViewSheetSetUIData( pruit.ViewSheetSetUIDataProxy pProxyObj, ref api_utype.ViewSheetSetUIData pPublicObj) =>
      ConvertViewSheetSetUIDataProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToProxyElementIdCollection( ICollection<api_dbtype.ElementId> pPublicObj, ref ICollection<prdtype.ElementIdProxy> pProxyObj) =>
      ConvertElementIdCollectionToProxy(pPublicObj, ref  pProxyObj, default(_api_publictype_tag_icollection));
   
   static internal void ToPublicReferenceList( IList<prdtype.ReferenceProxy> pProxyObj, ref IList<api_dbtype.Reference> pPublicObj) =>
      ConvertReferenceProxyListToPublic(pProxyObj, ref  pPublicObj, default(_api_publictype_tag_ilist));
   
   static internal void ToProxyReferenceList( IList<api_dbtype.Reference> pPublicObj, ref IList<prdtype.ReferenceProxy> pProxyObj) =>
      ConvertReferenceListToProxy(pPublicObj, ref  pProxyObj, default(_api_publictype_tag_ilist));
   
   /// <summary>
   /// Convert the RevitAPIUI.PipeFittingAndAccessoryData proxy type <see cref="Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryDataProxy" /> to its public type <see cref="Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryData" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicPipeFittingAndAccessoryData( prdtypep.PipeFittingAndAccessoryDataProxy pProxyObj, ref api_dbtypep.PipeFittingAndAccessoryData pPublicObj) =>
      ConvertPipeFittingAndAccessoryDataProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToPublicPipeFittingPressureDropItemList( IList<pruit.Plumbing.PipeFittingAndAccessoryPressureDropUIDataItemProxy> pProxyObj, ref IList<api_utypep.PipeFittingAndAccessoryPressureDropUIDataItem> pPublicObj) =>
      ConvertPipeFittingPressureDropUIDataItemProxyListToPublic(pProxyObj, ref  pPublicObj, default(_api_publictype_tag_ilist));
   
   /// <summary>
   /// Convert the proxy RevitAPIUI.ProjectBrowserOptions object to its public type <see cref="Autodesk.Revit.UI.ProjectBrowserOptions" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicProjectBrowserOptions( pruit.ProjectBrowserOptionsProxy pProxyObj, ref api_utype.ProjectBrowserOptions pPublicObj) =>
      ConvertProjectBrowserOptionsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.PromptForFamilyInstancePlacementOptions object public type <see cref="Autodesk.Revit.UI.PromptForFamilyInstancePlacementOptions" /> to its proxy type <see cref="Autodesk.Revit.Proxy.UI.PromptForFamilyInstancePlacementOptionsProxy" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicTypeObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyTypeObj is not null.</param>
   static internal void ToProxyPromptForFamilyInstancePlacementOptions( api_utype.PromptForFamilyInstancePlacementOptions pPublicObj, ref pruit.PromptForFamilyInstancePlacementOptionsProxy pProxyObj)
   {
      if (pPublicObj == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   static internal void ToPublicSketchGalleryOptions( pruit.SketchGalleryOptionsProxy pProxyObj, ref api_utype.SketchGalleryOptions pPublicObj) =>
      pPublicObj = (api_utype.SketchGalleryOptions)pProxyObj;
   
   static internal void ToProxySketchGalleryOptions( api_utype.SketchGalleryOptions pPublicObj, ref pruit.SketchGalleryOptionsProxy pProxyObj) =>
      pProxyObj = (pruit.SketchGalleryOptionsProxy)pPublicObj;
   
   static internal void ToPublicFaceBasedPlacementType( pruit.FaceBasedPlacementTypeProxy pProxyObj, ref api_utype.FaceBasedPlacementType pPublicObj) =>
      pPublicObj = (api_utype.FaceBasedPlacementType)pProxyObj;
   
   static internal void ToProxyFaceBasedPlacementType( api_utype.FaceBasedPlacementType pPublicObj, ref pruit.FaceBasedPlacementTypeProxy pProxyObj) =>
      pProxyObj = (pruit.FaceBasedPlacementTypeProxy)pPublicObj;
   
   static internal void ToPublicRevitFileInfoList( IList<pruit.RevitFileInfoProxy> pProxyObj, ref IList<api_utype.RevitFileInfo> pPublicObj) =>
      ConvertRevitFileInfoProxyListToPublic(pProxyObj, ref  pPublicObj, default(_api_publictype_tag_ilist));
   
   static internal void ToProxyUInt( uint pPublicObj, ref uint pProxyObj) =>
      pProxyObj = (uint)pPublicObj;
   
   static internal void ToPublicUInt( uint pProxyObj, ref uint pPublicObj) =>
      pPublicObj = (uint)pProxyObj;
   
   static internal void ToProxyLinkLoadResultDictionary( IDictionary<String, api_dbtype.LinkLoadResult> pPublicObj, ref IDictionary<String, prdtype.LinkLoadResultProxy> pProxyObj) =>
      ConvertLinkLoadResultDictionaryToProxy(pPublicObj, ref  pProxyObj, default(_api_publictype_tag_idictionary));
   
   /// <summary>
   /// Convert the RevitAPIUI.SelectionUIOptions proxy type <see cref="Autodesk.Revit.Proxy.UI.SelectionUIOptionsProxy" /> to its public type <see cref="Autodesk.Revit.UI.SelectionUIOptions" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicSelectionUIOptions( pruit.SelectionUIOptionsProxy pProxyObj, ref api_utype.SelectionUIOptions pPublicObj) =>
      ConvertSelectionUIOptionsProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToProxyElement( api_dbtype.Element pPublicObj, ref prdtype.ElementProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   /// <summary>
   /// Convert the RevitAPI.XYZ proxy type <see cref="Autodesk.Revit.Proxy.DB.XYZProxy" /> to its public type <see cref="Autodesk.Revit.DB.XYZ" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicXYZ( prdtype.XYZProxy pProxyObj, ref api_dbtype.XYZ pPublicObj) =>
      ConvertXYZProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPI.Plane proxy type <see cref="Autodesk.Revit.Proxy.DB.PlaneProxy" /> to its public type <see cref="Autodesk.Revit.DB.Plane" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicPlane( prdtype.PlaneProxy pProxyObj, ref api_dbtype.Plane pPublicObj) =>
      ConvertPlaneProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToProxyPointCloudType( api_dbtype.PointCloudType pPublicObj, ref prdtype.PointCloudTypeProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = ((api_dbtype.Element)pPublicObj).getProxy() as prdtype.PointCloudTypeProxy;
   }
   
   static internal void ToPublicDouble( double pProxyObj, ref double pPublicObj) =>
      pPublicObj = (double)pProxyObj;
   
   /// <summary>
   /// Convert the RevitAPI.Outline proxy type <see cref="Autodesk.Revit.Proxy.DB.OutlineProxy" /> to its public type <see cref="Autodesk.Revit.DB.Outline" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicOutline( prdtype.OutlineProxy pProxyObj, ref api_dbtype.Outline pPublicObj) =>
      ConvertOutlineProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToProxyPointCloudInstance( api_dbtype.PointCloudInstance pPublicObj, ref prdtype.PointCloudInstanceProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = ((api_dbtype.Element)pPublicObj).getProxy() as prdtype.PointCloudInstanceProxy;
   }
   
   static internal void ToPublicXYZList( IList<prdtype.XYZProxy> pProxyObj, ref IList<api_dbtype.XYZ> pPublicObj) =>
      ConvertXYZProxyListToPublic(pProxyObj, ref  pPublicObj, default(_api_publictype_tag_ilist));
   
   static internal void ToPublicStringList( IList<String> pProxyObj, ref IList<String> pPublicObj) =>
      ConvertStringProxyListToPublic(pProxyObj, ref  pPublicObj, default(_api_publictype_tag_ilist));
   
   static internal void ToProxyXYZList( IList<api_dbtype.XYZ> pPublicObj, ref IList<prdtype.XYZProxy> pProxyObj) =>
      ConvertXYZListToProxy(pPublicObj, ref  pProxyObj, default(_api_publictype_tag_ilist));
   
   static internal void ToProxyXYZ( api_dbtype.XYZ pPublicObj, ref prdtype.XYZProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   /// <summary>
   /// Convert the RevitAPI.TableView public type <see cref="Autodesk.Revit.DB.TableView" /> to its proxy type <see cref="Autodesk.Revit.Proxy.DB.TableViewProxy" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToProxyTableView( api_dbtype.TableView pPublicObj, ref prdtype.TableViewProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = ((api_dbtype.Element)pPublicObj).getProxy() as prdtype.TableViewProxy;
   }
   
   static internal void ToProxySectionType( api_dbtype.SectionType pPublicObj, ref prdtype.SectionTypeProxy pProxyObj) =>
      pProxyObj = (prdtype.SectionTypeProxy)pPublicObj;
   
   static internal void ToPublicTextEditorOptions( pruit.TextEditorOptionsProxy pProxyObj, ref api_utype.TextEditorOptions pPublicObj) =>
      ConvertTextEditorOptionsProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToPublicGuidStringDictionary( IDictionary<Guid, String> pProxyObj, ref IDictionary<Guid, String> pPublicObj) =>
      ConvertGuidStringDictionaryProxyToPublic(pProxyObj, ref  pPublicObj, default(_api_publictype_tag_idictionary));
   
   static internal void ToProxyGuidStringDictionary( IDictionary<Guid, String> pPublicObj, ref IDictionary<Guid, String> pProxyObj) =>
      ConvertGuidStringDictionaryToProxy(pPublicObj, ref  pProxyObj, default(_api_publictype_tag_idictionary));
   
   static internal void ToPublicApplication( praat.ApplicationProxy pProxyObj, ref apies.Application pPublicObj) =>
      ConvertApplicationProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToPublicUIDocument( pruit.UIDocumentProxy pProxyObj, ref api_utype.UIDocument pPublicObj) =>
      ConvertUIDocumentProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToProxyModelPath( api_dbtype.ModelPath pPublicObj, ref prdtype.ModelPathProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   static internal void ToProxyOpenOptions( api_dbtype.OpenOptions pPublicObj, ref prdtype.OpenOptionsProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   static internal void ToProxyOpenFromCloudCallback( api_dbtype.IOpenFromCloudCallback pPublicObj, ref prdtype.IOpenFromCloudCallbackBase pProxyObj) =>
      ConvertOpenFromCloudCallbackToProxy(pPublicObj, ref pProxyObj);
   
   static internal void ToProxyStringList( IList<String> pPublicObj, ref IList<String> pProxyObj) =>
      ConvertStringListToProxy(pPublicObj, ref  pProxyObj, default(_api_publictype_tag_ilist));
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.ViewActivatingEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.ViewActivatingEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.ViewActivatingEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicViewActivatingEventArgs( pruit.Events.ViewActivatingEventArgsProxy pProxyObj, ref api_utypee.ViewActivatingEventArgs pPublicObj) =>
      ConvertViewActivatingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToPublicObject( object pProxyObj, ref object pPublicObj)
   {
      if( pProxyObj != null )
      {
         PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator( pProxyObj );
         
         if( creator != null )
            pPublicObj = creator( pProxyObj );
      }
      else
      {
         pPublicObj = null;
      }
   }
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.ViewActivatedEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.ViewActivatedEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.ViewActivatedEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicViewActivatedEventArgs( pruit.Events.ViewActivatedEventArgsProxy pProxyObj, ref api_utypee.ViewActivatedEventArgs pPublicObj) =>
      ConvertViewActivatedEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.DialogBoxShowingEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.DialogBoxShowingEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.DialogBoxShowingEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicDialogBoxShowingEventArgs( pruit.Events.DialogBoxShowingEventArgsProxy pProxyObj, ref api_utypee.DialogBoxShowingEventArgs pPublicObj) =>
      ConvertDialogBoxShowingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.FormulaEditingEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.FormulaEditingEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.FormulaEditingEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicFormulaEditingEventArgs( pruit.Events.FormulaEditingEventArgsProxy pProxyObj, ref api_utypee.FormulaEditingEventArgs pPublicObj) =>
      ConvertFormulaEditingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.IdlingEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.IdlingEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.IdlingEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicIdlingEventArgs( pruit.Events.IdlingEventArgsProxy pProxyObj, ref api_utypee.IdlingEventArgs pPublicObj) =>
      ConvertIdlingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.ApplicationClosingEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.ApplicationClosingEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.ApplicationClosingEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicApplicationClosingEventArgs( pruit.Events.ApplicationClosingEventArgsProxy pProxyObj, ref api_utypee.ApplicationClosingEventArgs pPublicObj) =>
      ConvertApplicationClosingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.DisplayingOptionsDialogEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.DisplayingOptionsDialogEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.DisplayingOptionsDialogEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicDisplayingOptionsDialogEventArgs( pruit.Events.DisplayingOptionsDialogEventArgsProxy pProxyObj, ref api_utypee.DisplayingOptionsDialogEventArgs pPublicObj) =>
      ConvertDisplayingOptionsDialogEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.DockableFrameVisibilityChangedEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.DockableFrameVisibilityChangedEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.DockableFrameVisibilityChangedEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicDockableFrameVisibilityChangedEventArgs( pruit.Events.DockableFrameVisibilityChangedEventArgsProxy pProxyObj, ref api_utypee.DockableFrameVisibilityChangedEventArgs pPublicObj) =>
      ConvertDockableFrameVisibilityChangedEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.DockableFrameFocusChangedEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.DockableFrameFocusChangedEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.DockableFrameFocusChangedEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicDockableFrameFocusChangedEventArgs( pruit.Events.DockableFrameFocusChangedEventArgsProxy pProxyObj, ref api_utypee.DockableFrameFocusChangedEventArgs pPublicObj) =>
      ConvertDockableFrameFocusChangedEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.FabricationPartBrowserChangedEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.FabricationPartBrowserChangedEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.FabricationPartBrowserChangedEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicFabricationPartBrowserChangedEventArgs( pruit.Events.FabricationPartBrowserChangedEventArgsProxy pProxyObj, ref api_utypee.FabricationPartBrowserChangedEventArgs pPublicObj) =>
      ConvertFabricationPartBrowserChangedEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.TransferringProjectStandardsEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.TransferringProjectStandardsEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.TransferringProjectStandardsEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicTransferringProjectStandardsEventArgs( pruit.Events.TransferringProjectStandardsEventArgsProxy pProxyObj, ref api_utypee.TransferringProjectStandardsEventArgs pPublicObj) =>
      ConvertTransferringProjectStandardsEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.TransferredProjectStandardsEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.TransferredProjectStandardsEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.TransferredProjectStandardsEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicTransferredProjectStandardsEventArgs( pruit.Events.TransferredProjectStandardsEventArgsProxy pProxyObj, ref api_utypee.TransferredProjectStandardsEventArgs pPublicObj) =>
      ConvertTransferredProjectStandardsEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   /// <summary>
   /// Convert the RevitAPIUI.Events.SelectionChangedEventArgs proxy type <see cref="Autodesk.Revit.Proxy.UI.Events.SelectionChangedEventArgsProxy" /> to its public type <see cref="Autodesk.Revit.UI.Events.SelectionChangedEventArgs" />.
   /// </summary>
   /// <param name="pProxyObj">The input proxy object. Default output if pPublicObj is null.</param>
   /// <param name="pPublicObj">The input public typed parameter. Default output if pProxyObj is not null.</param>
   static internal void ToPublicSelectionChangedEventArgs( pruit.Events.SelectionChangedEventArgsProxy pProxyObj, ref api_utypee.SelectionChangedEventArgs pPublicObj) =>
      ConvertSelectionChangedEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
   
   static internal void ToProxyFamilySymbol( api_dbtype.FamilySymbol pPublicObj, ref prdtype.FamilySymbolProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = ((api_dbtype.Element)pPublicObj).getProxy() as prdtype.FamilySymbolProxy;
   }
   
   static internal void ToPublicSketchGalleryOptionsList( IList<pruit.SketchGalleryOptionsProxy> pProxyObj, ref IList<api_utype.SketchGalleryOptions> pPublicObj) =>
      ConvertSketchGalleryOptionsProxyListToPublic(pProxyObj, ref  pPublicObj, default(_api_publictype_tag_ilist));
   
   static internal void ToProxyElementType( api_dbtype.ElementType pPublicObj, ref prdtype.ElementTypeProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = ((api_dbtype.Element)pPublicObj).getProxy() as prdtype.ElementTypeProxy;
   }
   
   /// <summary>
   /// Convert the RevitAPIUI.UISaveAsOptions object to its proxy type <see cref="Autodesk.Revit.Proxy.UI.UISaveAsOptionsProxy" />.
   /// </summary>
   /// <param name="pPublicObj">The input public object. Default output if pProxyObj is null.</param>
   /// <param name="pProxyObj">The input proxy typed parameter. Default output if pPublicObj is not null.</param>
   static internal void ToProxyUISaveAsOptions( api_utype.UISaveAsOptions pPublicObj, ref pruit.UISaveAsOptionsProxy pProxyObj)
   {
      if (pPublicObj == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   static internal void ToPublicFaceBasedPlacementTypeList( IList<pruit.FaceBasedPlacementTypeProxy> pProxyObj, ref IList<api_utype.FaceBasedPlacementType> pPublicObj) =>
      ConvertFaceBasedPlacementTypeProxyListToPublic(pProxyObj, ref  pPublicObj, default(_api_publictype_tag_ilist));
   
   static internal void ToProxyFabricationServiceButton( api_dbtype.FabricationServiceButton pPublicObj, ref prdtype.FabricationServiceButtonProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   static internal void ToProxyFabricationItemFile( api_dbtype.FabricationItemFile pPublicObj, ref prdtype.FabricationItemFileProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   static internal void ToProxyElementIdList( IList<api_dbtype.ElementId> pPublicObj, ref IList<prdtype.ElementIdProxy> pProxyObj) =>
      ConvertElementIdListToProxy(pPublicObj, ref  pProxyObj, default(_api_publictype_tag_ilist));
   
   static internal void ToProxyFabricationReportType( apit.FabricationReportType pPublicObj, ref prtype.FabricationReportTypeProxy pProxyObj) =>
      pProxyObj = (prtype.FabricationReportTypeProxy)pPublicObj;
   
   static internal void ToProxyFabricationExportType( apit.FabricationExportType pPublicObj, ref prtype.FabricationExportTypeProxy pProxyObj) =>
      pProxyObj = (prtype.FabricationExportTypeProxy)pPublicObj;
   
   static internal void ToPublicStringDictionary( IDictionary<String, String> pProxyObj, ref IDictionary<String, String> pPublicObj) =>
      ConvertStringDictionaryProxyToPublic(pProxyObj, ref  pPublicObj, default(_api_publictype_tag_idictionary));
   
   static internal void ToProxyFormatOptions( api_dbtype.FormatOptions pPublicObj, ref prdtype.FormatOptionsProxy pProxyObj)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }
   
   static internal void ToProxyElementIdDictionary( IDictionary<api_dbtype.ElementId, api_dbtype.ElementId> pPublicObj, ref IDictionary<prdtype.ElementIdProxy, prdtype.ElementIdProxy> pProxyObj) =>
      ConvertElementIdDictionaryToProxy(pPublicObj, ref  pProxyObj, default(_api_publictype_tag_idictionary));
   
   static internal void ToProxyFabricationPartSizeMapSet( ISet<api_dbtypef.FabricationPartSizeMap> pPublicObj, ref ISet<prdtypef.FabricationPartSizeMapProxy> pProxyObj) =>
      ConvertFabricationPartSizeMapSetToProxy(pPublicObj, ref  pProxyObj, default(_api_publictype_tag_iset));
   
   static internal void ToProxyConnectorProfileType( api_dbtype.ConnectorProfileType pPublicObj, ref prdtype.ConnectorProfileTypeProxy pProxyObj) =>
      pProxyObj = (prdtype.ConnectorProfileTypeProxy)pPublicObj;
   
   static internal void ToProxyDouble( double pPublicObj, ref double pProxyObj) =>
      pProxyObj = (double)pPublicObj;
   
   static internal void ToProxyNativeInt( IntPtr pPublicObj, ref IntPtr pProxyObj) =>
      pProxyObj = pPublicObj;
   
   static internal void ToProxyUITheme( api_utype.UITheme publicObj, ref pruit.UIThemeProxy proxyObj, _api_publictype_tag_enum tag) =>
      proxyObj = (pruit.UIThemeProxy)publicObj;
   
   static internal void ToPublicString( String proxyObj, ref String publicObj, _api_publictype_tag_implicit tag) =>
      publicObj = (String)proxyObj;

   static internal void ToPublicUITheme( pruit.UIThemeProxy proxyObj, ref api_utype.UITheme publicObj, _api_publictype_tag_enum tag) =>
      publicObj = (api_utype.UITheme)proxyObj;

   static internal void ToPublicColor( prdtype.ColorProxy pProxyObj, ref api_dbtype.Color pPublicObj, _api_publictype_tag_commontype tag) =>
      ConvertColorProxyToPublic(pProxyObj, ref pPublicObj);

   static internal void ToProxyColor( api_dbtype.Color pPublicObj, ref prdtype.ColorProxy pProxyObj, _api_publictype_tag_commontype tag)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = ((api_dbtype.APIObject)pPublicObj).getProxy() as prdtype.ColorProxy;
   }

   static internal void ToPublicItemSelectionDialogResult( pruit.ItemSelectionDialogResultProxy proxyObj, ref api_utype.ItemSelectionDialogResult publicObj, _api_publictype_tag_enum tag) =>
      publicObj = (api_utype.ItemSelectionDialogResult)proxyObj;

   static internal void ToPublicInt( Int32 proxyObj, ref Int32 publicObj, _api_publictype_tag_implicit tag) =>
      publicObj = (Int32)proxyObj;

   static internal void ToProxyInt( Int32 publicObj, ref Int32 proxyObj, _api_publictype_tag_implicit tag) =>
      proxyObj = (Int32)publicObj;

   static internal void ToProxyDocument( api_dbtype.Document pPublicObj, ref prdtype.DocumentProxy pProxyObj, _api_publictype_tag_commontype tag)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }

   static internal void ToPublicDockablePaneId( pruit.DockablePaneIdProxy pProxyObj, ref api_utype.DockablePaneId pPublicObj, _api_publictype_tag_commontype tag) =>
      ConvertDockablePaneIdProxyToPublic(pProxyObj, ref pPublicObj);

   static internal void ToPublicDockPosition( pruit.DockPositionProxy proxyObj, ref api_utype.DockPosition publicObj, _api_publictype_tag_enum tag) =>
      publicObj = (api_utype.DockPosition)proxyObj;

   static internal void ToProxyDockPosition( api_utype.DockPosition publicObj, ref pruit.DockPositionProxy proxyObj, _api_publictype_tag_enum tag) =>
      proxyObj = (pruit.DockPositionProxy)publicObj;

   static internal void ToPublicRectangle( prdtype.RectangleProxy pProxyObj, ref api_dbtype.Rectangle pPublicObj, _api_publictype_tag_commontype tag) =>
      ConvertRectangleProxyToPublic(pProxyObj, ref pPublicObj);

   static internal void ToProxyRectangle( api_dbtype.Rectangle pPublicObj, ref prdtype.RectangleProxy pProxyObj, _api_publictype_tag_commontype tag)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }

   static internal void ToProxyDockablePane( api_utype.DockablePane pPublicObj, ref pruit.DockablePaneProxy pProxyObj, _api_publictype_tag_commontype tag)
   {
      if (pPublicObj == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }

   static internal void ToPublicDoubleClickOptions( pruit.DoubleClickOptionsProxy pProxyObj, ref api_utype.DoubleClickOptions pPublicObj, _api_publictype_tag_commontype tag) =>
      ConvertDoubleClickOptionsProxyToPublic(pProxyObj, ref pPublicObj);

   static internal void ToProxyDoubleClickTarget( api_utype.DoubleClickTarget publicObj, ref pruit.DoubleClickTargetProxy proxyObj, _api_publictype_tag_enum tag) =>
      proxyObj = (pruit.DoubleClickTargetProxy)publicObj;

   static internal void ToPublicDoubleClickAction( pruit.DoubleClickActionProxy proxyObj, ref api_utype.DoubleClickAction publicObj, _api_publictype_tag_enum tag) =>
      publicObj = (api_utype.DoubleClickAction)proxyObj;

   static internal void ToProxyDoubleClickAction( api_utype.DoubleClickAction publicObj, ref pruit.DoubleClickActionProxy proxyObj, _api_publictype_tag_enum tag) =>
      proxyObj = (pruit.DoubleClickActionProxy)publicObj;

   static internal void ToPublicExtensibleStorageEntity( prdtype.ExtensibleStorage.EntityProxy pProxyObj, ref dbess.Entity pPublicObj, _api_publictype_tag_commontype tag) =>
      ConvertEntityProxyToPublic(pProxyObj, ref pPublicObj);

   static internal void ToProxyExtensibleStorageEntity( dbess.Entity pPublicObj, ref prdtype.ExtensibleStorage.EntityProxy pProxyObj, _api_publictype_tag_commontype tag)
   {
      if (((object) pPublicObj) == null)
      {
         pProxyObj = null;
         return;
      }
      pProxyObj = pPublicObj.getProxy();
   }

   static internal void ToPublicDuctFittingAndAccessoryData( prdtypem.DuctFittingAndAccessoryDataProxy pProxyObj, ref api_dbtypem.DuctFittingAndAccessoryData pPublicObj, _api_publictype_tag_commontype tag) =>
      ConvertDuctFittingAndAccessoryDataProxyToPublic(pProxyObj, ref pPublicObj);

   static internal void ToPublicUnits( prdtype.UnitsProxy pProxyObj, ref api_dbtype.Units pPublicObj, _api_publictype_tag_commontype tag) =>
      ConvertUnitsProxyToPublic(pProxyObj, ref pPublicObj);

   static internal void ToPublicDuctFittingPressureDropItemList( IList<pruit.Mechanical.DuctFittingAndAccessoryPressureDropUIDataItemProxy> proxyList, ref IList<api_utypem.DuctFittingAndAccessoryPressureDropUIDataItem> publicList, _api_publictype_tag_ilist tag)
   {
      if (proxyList == null)
      {
         publicList = null;
      }
      else
      {
         publicList = new System.Collections.Generic.List<api_utypem.DuctFittingAndAccessoryPressureDropUIDataItem>(proxyList.Count);
         foreach( var proxyListItem in proxyList ) 
         {
            api_utypem.DuctFittingAndAccessoryPressureDropUIDataItem publicListItem = null;
            ConvertDuctFittingPressureDropUIDataItemFromProxy(proxyListItem, ref publicListItem);
            publicList.Add(publicListItem);
         }
      }
   }
   #endregion
}
