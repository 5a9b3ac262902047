/*
 * Managed entry point for interactive picking, wrapping a SelectionProxy. Each PickObject,
 * PickObjects and PickElementsByRectangle overload first gets the proxy's native ModScope and
 * passes Module1.mhz of it, with the method name, to Module1.kyq. Only then does it validate
 * arguments and forward to Module1.ivi for objects or Module1.ivs for rectangles, passing null for
 * whatever the overload omits. PickObject makes the same ivi call as PickObjects with false and
 * returns only the first reference. The PickPoint and PickBox overloads forward to fuller
 * overloads with default values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using ArgumentNullException = Autodesk.Revit.Exceptions.ArgumentNullException;
using ArgumentOutOfRangeException = Autodesk.Revit.Exceptions.ArgumentOutOfRangeException;

namespace Autodesk.Revit.UI.Selection
{
	public partial class Selection : IDisposable
	{
		/// <summary>
		/// Set by the constructor's as cast, so a non-SelectionProxy argument leaves it null. Every
		/// picking method then throws NullReferenceException when it asks the null proxy for its
		/// ModScope.
		/// </summary>
		internal Autodesk.Revit.Proxy.UI.Selection.SelectionProxy m_proxy;

		/// <summary>
		/// Static, so a single value is shared by every Selection instance; it starts as null.
		/// </summary>
		internal static ISelectionFilter s_CurrentSelectionFilter = null;

		internal Selection(object proxy)
		{
			this.m_proxy = (proxy as Autodesk.Revit.Proxy.UI.Selection.SelectionProxy);
		}

		private void OnDispose()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Only the disposing path acts, and only when the proxy is non-null. The finalizer path
		/// (false) does nothing here.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Autodesk.Revit.Proxy.UI.Selection.SelectionProxy selectionProxy = this.m_proxy;
				if (selectionProxy != null)
				{
					((IDisposable)selectionProxy).Dispose();
				}
			}
		}

		public unsafe Reference PickObject(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt)
		{
			// Module1.kyq runs with the method name before any argument is checked. Any exception
			// it raises therefore comes before the argument exceptions below, and an invalid
			// argument is reported only after it.
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickObject");
			// Enum.IsDefined rejects any value matching no named ObjectType member, such as one
			// cast from an arbitrary integer, and throws ArgumentOutOfRangeException.
			if (!Enum.IsDefined(typeof(ObjectType), objectType))
			{
				throw new ArgumentOutOfRangeException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 299, "Autodesk::Revit::UI::Selection::Selection::PickObject"), "objectType", "Please refer to Revit::UI::Selection::ObjectType.");
			}
			if (selectionFilter == null)
			{
				// The parameter name reported for a null filter is pSelFilter.
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 302, "Autodesk::Revit::UI::Selection::Selection::PickObject"), "pSelFilter");
			}
			if (statusPrompt == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 305, "Autodesk::Revit::UI::Selection::Selection::PickObject"), "statusPrompt");
			}
			// The third argument is false here, and true in every PickObjects overload. The final
			// argument is null in every ivi call.
			IList<Reference> list = Module1.ivi(Module1.mhz(nativeObjectAsModScope), objectType, false, selectionFilter, statusPrompt, null);
			// Only index 0 is returned and any further references are dropped. A null or empty
			// list yields null instead of an exception.
			if (list != null && list.Count > 0)
			{
				return list[0];
			}
			return null;
		}

		/// <summary>
		/// Same sequence as the three-argument overload, with no prompt check; the prompt goes to
		/// ivi as null.
		/// </summary>
		public unsafe Reference PickObject(ObjectType objectType, ISelectionFilter selectionFilter)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickObject");
			if (!Enum.IsDefined(typeof(ObjectType), objectType))
			{
				throw new ArgumentOutOfRangeException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 278, "Autodesk::Revit::UI::Selection::Selection::PickObject"), "objectType", "Please refer to Revit::UI::Selection::ObjectType.");
			}
			if (selectionFilter == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 281, "Autodesk::Revit::UI::Selection::Selection::PickObject"), "pSelFilter");
			}
			IList<Reference> list = Module1.ivi(Module1.mhz(nativeObjectAsModScope), objectType, false, selectionFilter, null, null);
			if (list != null && list.Count > 0)
			{
				return list[0];
			}
			return null;
		}

		/// <summary>
		/// The filter is omitted: null goes to ivi in the filter position, and only objectType and
		/// the prompt are checked.
		/// </summary>
		public unsafe Reference PickObject(ObjectType objectType, string statusPrompt)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickObject");
			if (!Enum.IsDefined(typeof(ObjectType), objectType))
			{
				throw new ArgumentOutOfRangeException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 257, "Autodesk::Revit::UI::Selection::Selection::PickObject"), "objectType", "Please refer to Revit::UI::Selection::ObjectType.");
			}
			if (statusPrompt == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 260, "Autodesk::Revit::UI::Selection::Selection::PickObject"), "statusPrompt");
			}
			IList<Reference> list = Module1.ivi(Module1.mhz(nativeObjectAsModScope), objectType, false, null, statusPrompt, null);
			if (list != null && list.Count > 0)
			{
				return list[0];
			}
			return null;
		}

		/// <summary>
		/// Only objectType is validated, and both the filter and the prompt go to ivi as null.
		/// </summary>
		public unsafe Reference PickObject(ObjectType objectType)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickObject");
			if (!Enum.IsDefined(typeof(ObjectType), objectType))
			{
				throw new ArgumentOutOfRangeException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 239, "Autodesk::Revit::UI::Selection::Selection::PickObject"), "objectType", "Please refer to Revit::UI::Selection::ObjectType.");
			}
			IList<Reference> list = Module1.ivi(Module1.mhz(nativeObjectAsModScope), objectType, false, null, null, null);
			if (list != null && list.Count > 0)
			{
				return list[0];
			}
			return null;
		}

		/// <summary>
		/// ivi's result is returned as is, with no null or empty check, so whatever ivi yields,
		/// including null, reaches the caller unchanged.
		/// </summary>
		public unsafe IList<Reference> PickObjects(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickObjects");
			if (!Enum.IsDefined(typeof(ObjectType), objectType))
			{
				throw new ArgumentOutOfRangeException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 368, "Autodesk::Revit::UI::Selection::Selection::PickObjects"), "objectType", "Please refer to Revit::UI::Selection::ObjectType.");
			}
			if (selectionFilter == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 371, "Autodesk::Revit::UI::Selection::Selection::PickObjects"), "pSelFilter");
			}
			if (statusPrompt == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 374, "Autodesk::Revit::UI::Selection::Selection::PickObjects"), "statusPrompt");
			}
			return Module1.ivi(Module1.mhz(nativeObjectAsModScope), objectType, true, selectionFilter, statusPrompt, null);
		}

		/// <summary>
		/// Same as above but without a prompt check; the prompt is passed as null.
		/// </summary>
		public unsafe IList<Reference> PickObjects(ObjectType objectType, ISelectionFilter selectionFilter)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickObjects");
			if (!Enum.IsDefined(typeof(ObjectType), objectType))
			{
				throw new ArgumentOutOfRangeException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 352, "Autodesk::Revit::UI::Selection::Selection::PickObjects"), "objectType", "Please refer to Revit::UI::Selection::ObjectType.");
			}
			if (selectionFilter == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 355, "Autodesk::Revit::UI::Selection::Selection::PickObjects"), "pSelFilter");
			}
			return Module1.ivi(Module1.mhz(nativeObjectAsModScope), objectType, true, selectionFilter, null, null);
		}

		/// <summary>
		/// The filter is passed as null, and only objectType and the prompt are validated.
		/// </summary>
		public unsafe IList<Reference> PickObjects(ObjectType objectType, string statusPrompt)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickObjects");
			if (!Enum.IsDefined(typeof(ObjectType), objectType))
			{
				throw new ArgumentOutOfRangeException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 336, "Autodesk::Revit::UI::Selection::Selection::PickObjects"), "objectType", "Please refer to Revit::UI::Selection::ObjectType.");
			}
			if (statusPrompt == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 339, "Autodesk::Revit::UI::Selection::Selection::PickObjects"), "statusPrompt");
			}
			return Module1.ivi(Module1.mhz(nativeObjectAsModScope), objectType, true, null, statusPrompt, null);
		}

		/// <summary>
		/// Only objectType is checked, and both optional arguments go to ivi as null.
		/// </summary>
		public unsafe IList<Reference> PickObjects(ObjectType objectType)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickObjects");
			if (!Enum.IsDefined(typeof(ObjectType), objectType))
			{
				throw new ArgumentOutOfRangeException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 323, "Autodesk::Revit::UI::Selection::Selection::PickObjects"), "objectType", "Please refer to Revit::UI::Selection::ObjectType.");
			}
			return Module1.ivi(Module1.mhz(nativeObjectAsModScope), objectType, true, null, null, null);
		}

		/// <summary>
		/// The four PickPoint overloads all forward to a three-argument PickPoint. Its boolean is
		/// true exactly when the caller supplies snapSettings and false when ObjectSnapTypes.None
		/// is filled in, e.g. PickPoint("x") gives (None, "x", false).
		/// </summary>
		public XYZ PickPoint(ObjectSnapTypes snapSettings, string statusPrompt)
		{
			if (statusPrompt == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 649, "Autodesk::Revit::UI::Selection::Selection::PickPoint"), "statusPrompt");
			}
			return this.PickPoint(snapSettings, statusPrompt, true);
		}

		public XYZ PickPoint(string statusPrompt)
		{
			if (statusPrompt == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 663, "Autodesk::Revit::UI::Selection::Selection::PickPoint"), "statusPrompt");
			}
			return this.PickPoint(ObjectSnapTypes.None, statusPrompt, false);
		}

		/// <summary>
		/// No prompt check is needed here: null is passed deliberately, and the null checks exist
		/// only in the overloads that take a string.
		/// </summary>
		public XYZ PickPoint(ObjectSnapTypes snapSettings)
		{
			return this.PickPoint(snapSettings, null, true);
		}

		public XYZ PickPoint()
		{
			return this.PickPoint(ObjectSnapTypes.None, null, false);
		}

		/// <summary>
		/// Forwards an empty string, not null, as the prompt.
		/// </summary>
		public PickedBox PickBox(PickBoxStyle style)
		{
			return this.PickBox(style, "");
		}

		/// <summary>
		/// Same kyq preamble as the picking methods, but with no object type. Both arguments are
		/// null-checked, and the Element list from Module1.ivs is returned unchanged.
		/// </summary>
		public unsafe IList<Element> PickElementsByRectangle(ISelectionFilter selectionFilter, string statusPrompt)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickElementsByRectangle");
			if (selectionFilter == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 539, "Autodesk::Revit::UI::Selection::Selection::PickElementsByRectangle"), "pSelFilter");
			}
			if (statusPrompt == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 542, "Autodesk::Revit::UI::Selection::Selection::PickElementsByRectangle"), "statusPrompt");
			}
			return Module1.ivs(Module1.mhz(nativeObjectAsModScope), selectionFilter, statusPrompt);
		}

		/// <summary>
		/// Only the filter is checked; ivs receives null for the prompt.
		/// </summary>
		public unsafe IList<Element> PickElementsByRectangle(ISelectionFilter selectionFilter)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickElementsByRectangle");
			if (selectionFilter == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 526, "Autodesk::Revit::UI::Selection::Selection::PickElementsByRectangle"), "pSelFilter");
			}
			return Module1.ivs(Module1.mhz(nativeObjectAsModScope), selectionFilter, null);
		}

		/// <summary>
		/// Only the prompt is checked; ivs receives null for the filter.
		/// </summary>
		public unsafe IList<Element> PickElementsByRectangle(string statusPrompt)
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickElementsByRectangle");
			if (statusPrompt == null)
			{
				throw new ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 513, "Autodesk::Revit::UI::Selection::Selection::PickElementsByRectangle"), "statusPrompt");
			}
			return Module1.ivs(Module1.mhz(nativeObjectAsModScope), null, statusPrompt);
		}

		/// <summary>
		/// There is nothing to validate, so only the kyq preamble and ivs run.
		/// </summary>
		public unsafe IList<Element> PickElementsByRectangle()
		{
			ModScope* nativeObjectAsModScope = (ModScope*)this.getProxyAsSelectionProxy().getNativeObjectAsModScope();
			Module1.kyq(Module1.mhz(nativeObjectAsModScope), "PickElementsByRectangle");
			return Module1.ivs(Module1.mhz(nativeObjectAsModScope), null, null);
		}

		public bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// With a null proxy this throws NullReferenceException rather than returning
				// false.
				return this.getProxyAsSelectionProxy().IsValidObject;
			}
		}

		internal Autodesk.Revit.Proxy.UI.Selection.SelectionProxy getProxy()
		{
			return this.m_proxy;
		}

		/// <summary>
		/// Returns the same field as getProxy. Every picking method reaches the native ModScope
		/// through this accessor.
		/// </summary>
		internal Autodesk.Revit.Proxy.UI.Selection.SelectionProxy getProxyAsSelectionProxy()
		{
			return this.getProxy();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseUnmanagedResources(true);
				return;
			}
			this.ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			// SuppressFinalize follows the explicit dispose, so the finalizer path does not run
			// later for this instance.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
