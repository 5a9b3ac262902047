/*
 * Wraps a UIDocumentProxy taken from a raw proxy object, created from a Document, or created with
 * no arguments, and reads validity through it. Dispose(true) reaches
 * ReleaseUnmanagedResources(true), which disposes the proxy, while Dispose(false) leaves the proxy
 * untouched.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.UI;

#nullable disable
namespace Autodesk.Revit.UI;

public partial class UIDocument : IDisposable
{
  private Autodesk.Revit.UI.Selection.Selection m_pSelection;
  internal UIDocumentProxy m_proxy;

  internal UIDocument(object proxy) => this.m_proxy = proxy as UIDocumentProxy;

  public UIDocument(Document document) => this.m_proxy = Module1.CreateUIDocumentProxy(document);

  internal UIDocument() => this.m_proxy = Module1.CreateUIDocumentProxy();

  public bool IsValidObject => this.getProxyAsUIDocumentProxy().IsValidObject;

  internal UIDocumentProxy getProxy() => this.m_proxy;

  internal UIDocumentProxy getProxyAsUIDocumentProxy() => this.getProxy();

  private void ReleaseManagedResources() => this.ReleaseUnmanagedResources(true);

  private void ReleaseNativeResources() => this.ReleaseUnmanagedResources(false);

  /// <summary>
  /// Does nothing unless disposing is true. A null proxy, as left by a mismatched constructor
  /// argument, is skipped.
  /// </summary>
  protected virtual void ReleaseUnmanagedResources(bool disposing)
  {
    if (!disposing)
      return;
    this.m_proxy?.Dispose();
  }

  public static IFamilyLoadOptions GetRevitUIFamilyLoadOptions()
  {
    return Autodesk.Revit.DB.Document.GetRevitUIFamilyLoadOptions();
  }

  public void RequestViewChange(View view) => this.ViewChangeImpl(view, false);

  public void PromptForFamilyInstancePlacement(FamilySymbol familySymbol)
  {
    this.PromptForFamilyInstancePlacementInternal(familySymbol, null);
  }

  protected virtual void Dispose(bool disposing)
  {
    if (disposing)
      this.ReleaseManagedResources();
    else
      this.ReleaseNativeResources();
  }

  /// <summary>
  /// The proxy is disposed first, then finalization is suppressed for this object.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}
