/*
 * Wraps a selection filter proxy as an ElementSlowFilter. The public constructors ask Module1 to
 * create the proxy from a document and view id, with or without an inverted flag. The internal
 * constructor adopts an existing proxy.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.UI.Selection;

namespace Autodesk.Revit.UI.Selection
{
	public class SelectableInViewFilter : ElementSlowFilter
	{
		/// <summary>
		/// Anything that is not a SelectableInViewFilterProxy reaches the base as null.
		/// </summary>
		internal SelectableInViewFilter(object proxy)
			: base(proxy as SelectableInViewFilterProxy)
		{
		}

		public SelectableInViewFilter(Document document, ElementId viewId, [MarshalAs(UnmanagedType.U1)] bool inverted)
			: base((object)Module1.CreateSelectableInViewFilterProxy(document, viewId, inverted))
		{
		}

		/// <summary>
		/// No inverted flag is passed here; the two-argument Module1 overload decides that case.
		/// </summary>
		public SelectableInViewFilter(Document document, ElementId viewId)
			: base((object)Module1.CreateSelectableInViewFilterProxy(document, viewId))
		{
		}

		internal SelectableInViewFilterProxy getProxyAsSelectableInViewFilterProxy()
		{
			// Returns null if the base proxy is of some other type.
			return base.getProxy() as SelectableInViewFilterProxy;
		}
	}
}
