using System;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;

internal partial class Module1
{
	/// <summary>
	/// Returns the pointer it is given, unchanged; nothing is read or copied.
	/// </summary>
	internal unsafe static StdLib.TreeNodeB* PassBasPointer(StdLib.TreeNodeB* _Val)
	{
		return _Val;
	}


	internal unsafe static StdLib.TreeNodeB* ReturnBasPointer(StdLib.TreeNodeB* _Val)
	{
		return _Val;
	}


	/// <summary>
	/// The allocator argument is ignored; the request goes straight to AllocateElements with an
	/// element size of 16 and a null hint.
	/// </summary>
	internal unsafe static StdLib.BanNode* AllocateBlock(NativeInterop.BanAllocator* _Al, uint _Count)
	{
		return (StdLib.BanNode*)AllocateElements(_Count, 16ul, null);
	}


	/// <summary>
	/// Writes the address of paneId into the first 8 bytes of self, so self then refers to the
	/// caller's id rather than holding a copy, and paneId must outlive self; self is returned for
	/// chaining.
	/// </summary>
	internal unsafe static DockablePaneIdOwner* StoreDockablePaneId(DockablePaneIdOwner* self, DockablePaneId* paneId)
	{
		*(long*)self = (long)paneId;
		return self;
	}


	/// <summary>
	/// A plain reinterpretation with no offset adjustment, so this only works if the allocator view
	/// starts at the same address as the tree.
	/// </summary>
	internal unsafe static NodeAllocator* CastToBaz(StdLib.KeyedTree* self)
	{
		return (NodeAllocator*)self;
	}


	/// <summary>
	/// Same as AllocateBlock except that the caller's hint is passed through instead of null.
	/// </summary>
	internal unsafe static StdLib.BanNode* AllocateBlockWithHint(NativeInterop.BanAllocator* self, uint nObjects, void* hint)
	{
		return (StdLib.BanNode*)AllocateElements(nObjects, 16ul, hint);
	}


	internal unsafe static NodeAllocator* CastBbbToBaz(StdLib.TreeValueHolder* self)
	{
		return (NodeAllocator*)self;
	}


	internal unsafe static NodeAllocator* CastBaqToBaz(StdLib.KeyedTree* self)
	{
		return (NodeAllocator*)self;
	}


	internal unsafe static NodeAllocator* CastBbbToBazShared(StdLib.TreeValueHolder* self)
	{
		return (NodeAllocator*)self;
	}


	internal unsafe static DockablePaneId* PassDockablePaneId(DockablePaneId* _Arg)
	{
		return _Arg;
	}


	internal unsafe static StdLib.DockablePaneIdTuple* StoreBbeDockablePaneId(StdLib.DockablePaneIdTuple* self, DockablePaneId* paneId)
	{
		*(long*)self = (long)paneId;
		return self;
	}


	/// <summary>
	/// Runs the keyed-tree destructor on the node's storage but returns no memory; the allocator
	/// argument is unused.
	/// </summary>
	internal unsafe static void ReleaseBlock(NativeInterop.BanAllocator* self, StdLib.BanNode* node)
	{
		DestroyKeyedTree((StdLib.KeyedTree*)node);
		return;
	}


	/// <summary>
	/// Intentionally empty: releasing this pointer type needs no work here.
	/// </summary>
	internal unsafe static void NoOpBarRelease(StdLib.TreeNodeA** _Obj)
	{
		return;
	}


	internal unsafe static StdLib.DockablePaneIdNode* PassBaiPointer(StdLib.DockablePaneIdNode* _Val)
	{
		return _Val;
	}


	/// <summary>
	/// Destroys the node contents in place and leaves its memory allocated; the allocator argument
	/// is not consulted.
	/// </summary>
	internal unsafe static void DestroyBaiAt(NodeAllocator* _Al, StdLib.DockablePaneIdNode* _Ptr)
	{
		DestroyDockablePaneIdNode(_Ptr);
		return;
	}


	/// <summary>
	/// Exchange: the old 8-byte value is read before the slot is overwritten with the value stored
	/// at _New_val, so it can still be returned; the caller becomes responsible for the returned
	/// pointer.
	/// </summary>
	internal unsafe static StdLib.TreeNodeA* SwapBarPointer(StdLib.TreeNodeA** _Val, void** _New_val)
	{
		var _Result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (StdLib.TreeNodeA*)_Result;
	}


	/// <summary>
	/// Deleting-destructor pattern: the tree is always destroyed, but its 16 bytes are freed only
	/// when bit 0 of flags is set. For example, flags 1 destroys and frees, while flags 0 only
	/// destroys.
	/// </summary>
	internal unsafe static void* FreeBlock(StdLib.BanNode* self, uint flags)
	{
		DestroyKeyedTree((StdLib.KeyedTree*)self);
		if ((flags & 1u) != 0u)
		{
			@delete((void*)self, 16ul);
		}

		// self is returned in both cases; after a freeing call it is only an address and must not
		// be dereferenced.
		return (void*)self;
	}


	/// <summary>
	/// Destroys the tree contents without freeing the block that holds them.
	/// </summary>
	internal unsafe static void ReleaseBlockOnly(StdLib.BanNode* self)
	{
		DestroyKeyedTree((StdLib.KeyedTree*)self);
	}

	internal unsafe static StdLib.KeyComparer* CastBaqToBbf(StdLib.KeyedTree* self)
	{
		return (StdLib.KeyComparer*)self;
	}

	internal unsafe static StdLib.KeyComparer* CastBbgToBbf(StdLib.KeyComparerSource* self)
	{
		return (StdLib.KeyComparer*)self;
	}

	/// <summary>
	/// Reinterprets the node as the id it carries, which needs the id to sit at offset 0 of the
	/// node.
	/// </summary>
	internal unsafe static DockablePaneId* CastBaiToDockablePaneId(StdLib.DockablePaneIdNode* _Val)
	{
		return (DockablePaneId*)_Val;
	}

	internal unsafe static StdLib.TreeNodeA** PassBarPointerRef(StdLib.TreeNodeA** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the pointer, not the id value, so the tuple aliases _This_arg.
	/// </summary>
	internal unsafe static StdLib.DockablePaneIdTuple* AssignBbeDockablePaneId(StdLib.DockablePaneIdTuple* self, DockablePaneId* _This_arg)
	{
		*(long*)self = (long)_This_arg;
		return self;
	}

	internal unsafe static StdLib.DockablePaneIdTuple* PassBbePointer(StdLib.DockablePaneIdTuple* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the 8-byte pointer value held in source into _Obj; GetBarRawPointer only changes the
	/// pointer type, so no offset is added.
	/// </summary>
	internal unsafe static void AssignBarPointer(StdLib.TreeNodeA** _Obj, StdLib.TreeNodeA** source)
	{
		*(long*)GetBarRawPointer(_Obj) = *(long*)source;
		return;
	}
	
	internal unsafe static StdLib.TreeNodeA** PassBarPointerAlt(StdLib.TreeNodeA** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same as DestroyBaiAt: the node is destroyed in place and its memory kept.
	/// </summary>
	internal unsafe static void DestroyBaiNoFree(NodeAllocator* self, StdLib.DockablePaneIdNode* node)
	{
		DestroyDockablePaneIdNode(node);
		return;
	}
	
	/// <summary>
	/// Destroys the node, then frees 24 bytes only when bit 0 of flags is set, and returns self
	/// either way.
	/// </summary>
	internal unsafe static void* FreeBai(StdLib.DockablePaneIdNode* self, uint flags)
	{
		DestroyDockablePaneIdNode(self);
		if ((flags & 1u) != 0u)
		{
			@delete((void*)self, 24ul);
		}

		return (void*)self;
	}

	/// <summary>
	/// Deletes the data only when the slot is non-null, destroying it before deleting its 24 bytes.
	/// </summary>
	internal unsafe static void DisposeDockablePaneData(DockablePaneDataHolder* self)
	{
		var data = *(APIDockablePaneData**)self;
		if (data != null)
		{
			DestroyDockablePaneData(data);
			@delete((void*)data, 24ul);
		}

		*(long*)self = 0L;

		return;
	}

	/// <summary>
	/// Overwrites the first slot with a new head built by CreateTreeHead, passing self viewed as
	/// its allocator. Any head pointer already there is replaced without being destroyed here, so
	/// call this only on a tree with no live head.
	/// </summary>
	internal unsafe static void ResetBaqPointer(StdLib.KeyedTree* self)
	{
		*(long*)self = (long)CreateTreeHead((NodeAllocator*)self);
		return;
	}
	/// <summary>
	/// The tag parameter only selects this overload and is never read.
	/// </summary>
	internal unsafe static StdLib.DockablePaneIdTuple* AssignBbeExactArgs(StdLib.DockablePaneIdTuple* self, StdLib._Exact_args_t tag, DockablePaneId* _This_arg)
	{
		*(long*)self = (long)_This_arg;
		return self;
	}

	internal unsafe static StdLib.TreeNodeA** PassBarPointerValue(StdLib.TreeNodeA** _Val)
	{
		return _Val;
	}

	internal unsafe static void* GetBarRawPointer(StdLib.TreeNodeA** _It)
	{
		return (void*)_It;
	}

	internal unsafe static StdLib.TreeNodeA** PassBarPointerArg(StdLib.TreeNodeA** _Arg)
	{
		return _Arg;
	}

	internal unsafe static StdLib.DockablePaneIdArgs* StoreBbiDockablePaneId(StdLib.DockablePaneIdArgs* self, DockablePaneId* _Arg)
	{
		*(long*)self = (long)_Arg;
		return self;
	}

	internal unsafe static StdLib.TreeNodeA* SwapBarPointers(StdLib.TreeNodeA** _Val, StdLib.TreeNodeA** _New_val)
	{
		var _Result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (StdLib.TreeNodeA*)_Result;
	}

	internal unsafe static StdLib.KeyComparer* PassBbfPointer(StdLib.KeyComparer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyBarPointer(StdLib.TreeNodeA** _Obj, StdLib.TreeNodeA** source)
	{
		*(long*)GetBarRawPointer(_Obj) = *(long*)source;
		return;
	}

	internal unsafe static NodeAllocator* PassBazPointer(NodeAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Reads the first 8 bytes of the tuple back as the stored id pointer.
	/// </summary>
	internal unsafe static DockablePaneId* GetDockablePaneIdFromBbe(StdLib.DockablePaneIdTuple* _Tuple)
	{
		return (DockablePaneId*)*(long*)_Tuple;
	}

	/// <summary>
	/// Clears the slot without destroying what it pointed to, so ownership of any earlier pointee
	/// must already have moved elsewhere.
	/// </summary>
	internal unsafe static DockablePaneDataHolder* ResetBajPointer(DockablePaneDataHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static StdLib.DockablePaneIdTuple* PassBbeArg(StdLib.DockablePaneIdTuple* _Arg)
	{
		return _Arg;
	}


    /// <summary>
    /// Placement delete that does nothing: the storage belongs to whoever supplied it to the
    /// matching PlacementNew.
    /// </summary>
    internal unsafe static void @delete(void* pointer, void* place, InteropPlacement.__clr_placement_new_t tag)
	{
		return;
	}


	/// <summary>
	/// Placement new: size is ignored and the caller's address is returned, so construction happens
	/// into storage the caller already owns.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, InteropPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Rebuilds the GCHandle from the stored value and changes its target. This updates the shared
	/// handle entry, so later reads through the same slot see the new object. The slot must hold a
	/// handle from AllocateProviderDataHandle that has not yet been freed.
	/// </summary>
	internal unsafe static DockablePaneProviderHolder* SetProviderDataHandle(DockablePaneProviderHolder* self, Autodesk.Revit.UI.DockablePaneProviderData target)
	{
		var pointer = new System.IntPtr(*(long*)self);
		var handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Target = (object)target;
		return self;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot. A zeroed slot is not a valid handle, so this must run
	/// once per allocation and the Get/Set helpers must not follow it.
	/// </summary>
	internal unsafe static void FreeProviderDataHandle(DockablePaneProviderHolder* self)
	{
		var pointer = new System.IntPtr(*(long*)self);
		var handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Free();
		*(long*)self = 0L;
		return;
	}

	/// <summary>
	/// GCHandle.Alloc with no type argument creates a normal handle, which keeps target alive for
	/// the collector until Free but does not pin it.
	/// </summary>
	internal unsafe static DockablePaneProviderHolder* AllocateProviderDataHandle(DockablePaneProviderHolder* self, Autodesk.Revit.UI.DockablePaneProviderData target)
	{
		// The handle's IntPtr value, not the object itself, is what is stored in the holder's
		// first 8 bytes.
		var pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)target);
		*(long*)self = (long)pointer.ToPointer();
		return self;
	}

	/// <summary>
	/// self is ignored; every instance gets the same static message map.
	/// </summary>
	internal unsafe static NativeMessageMap* GetDockablePaneMessageMap(DockablePaneInterop* self)
	{
		return GetDockablePaneThisMessageMap();
	}

	/// <summary>
	/// Casts the handle target back; if the target was set to another type the cast throws, and a
	/// null target returns null.
	/// </summary>
	internal unsafe static DockablePaneMsgHook GetDockablePaneMsgHook(DockablePaneMsgHookHolder* self)
	{
		var pointer = new System.IntPtr(*(long*)self);
		var handle = (System.Runtime.InteropServices.GCHandle)pointer;
		return (DockablePaneMsgHook)handle.Target;
	}

	internal unsafe static DockablePaneMsgHookHolder* SetDockablePaneMsgHook(DockablePaneMsgHookHolder* self, DockablePaneMsgHook target)
	{
		var pointer = new System.IntPtr(*(long*)self);
		var handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Target = (object)target;
		return self;
	}

    internal unsafe static void @delete(void* pointer, void* place, MsgHookPlacement.__clr_placement_new_t tag)
	{
		return;
	}


	internal unsafe static void* PlacementNew(ulong size, void* _Where, MsgHookPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void ConvertManagedToNativeState(DockablePaneStateProxy managedObj, DockablePaneState** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// A non-null proxy supplies its own native pointer, which is written into *nativeObj.
		if (managedObj != null)
		{
			var a = managedObj.getNativeObjectAsDockablePaneState();
			*(long*)nativeObj = (long)a;
			return;
		}

		// With a null proxy and no conversion parameters, *nativeObj is left exactly as the caller
		// had it.
		if (convParam == null)
		{
			return;
		}

		// With UseAssertion, null is accepted and written through as a zero pointer.
		if (convParam.Option == ManagedProxyToNativeOption.UseAssertion)
		{
			*(long*)nativeObj = 0L;
			return;
		}

		// Any other option treats the null as a forbidden argument and throws, naming the
		// parameter from convParam.
		var cFunctionIdProxy = new FunctionIdProxy(
			"E:\\Ship\\2023_px64\\Source\\Revit\\DesktopMFCAPI\\inc\\APIDockablePaneStateProxyTypeConverter.h",
			70,
			"APIDockablePaneStateProxyTypeConverter::ManagedToNative"
		);
		throw new ArgumentNullExceptionProxy(cFunctionIdProxy, convParam.ArgName, convParam.ToString());
	}

	/// <summary>
	/// Answers with the form-view runtime class, so runtime type checks see this pane as that
	/// class.
	/// </summary>
	internal unsafe static CRuntimeClass* GetDockablePaneRuntimeClass()
	{
		return GetFormViewRuntimeClass();
	}

	internal unsafe static NativeMessageMap* GetDockableViewMessageMap(APIDockableView* self)
	{
		return GetDockableViewThisMessageMap();
	}

	internal unsafe static DockablePaneInteropHolder* ResetBdcPointer(DockablePaneInteropHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Registers the view with the shared manager before the form view is created. If
	/// SetDockableFrameManager has not been called yet, the view is created without being
	/// registered.
	/// </summary>
	internal unsafe static int CreateDockableView(APIDockableView* self, tagCREATESTRUCTW* cs)
	{
		var manager = dockableFrameManager;
		if (manager != null)
		{
            RegisterDockableView(manager, self);
		}

		// The result of CreateFormView is returned unchanged.
		return CreateFormView((MFCFormView*)self, cs);
	}

	/// <summary>
	/// Sets the static manager read by CreateDockableView; it affects only views created after this
	/// call.
	/// </summary>
	internal unsafe static void SetDockableFrameManager(APIDockableFrameManager* pManager)
	{
		dockableFrameManager = pManager;
		return;
	}

	internal unsafe static void FreeDockablePaneMsgHook(DockablePaneMsgHookHolder* self)
	{
		var pointer = new System.IntPtr(*(long*)self);
		var handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Free();
		*(long*)self = 0L;
		return;
	}

	internal unsafe static DockablePaneMsgHookHolder* AllocateDockablePaneMsgHook(DockablePaneMsgHookHolder* self, DockablePaneMsgHook target)
	{
		var pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)target);
		*(long*)self = (long)pointer.ToPointer();
		return self;
	}

	internal unsafe static Autodesk.Revit.UI.DockablePaneProviderData GetDockablePaneProviderData2(DockablePaneProviderHolder* self)
	{
		var pointer = new System.IntPtr(*(long*)self);
		var handle = (System.Runtime.InteropServices.GCHandle)pointer;
		return (Autodesk.Revit.UI.DockablePaneProviderData)handle.Target;
	}

	/// <summary>
	/// Deletes the interop object through DeleteDockablePaneInterop with flags 1 when present, then
	/// zeroes the slot on every path so a repeat call is harmless.
	/// </summary>
	internal unsafe static void ReleaseDockablePaneInterop(DockablePaneInteropHolder* self)
	{
		var interop = *(DockablePaneInterop**)self;
		if (interop != null)
		{
			DeleteDockablePaneInterop(interop, 1u);
		}

		*(long*)self = 0L;

		return;
	}

	/// <summary>
	/// True exactly when the slot holds a non-zero pointer.
	/// </summary>
	internal unsafe static bool HasDockablePaneInterop(DockablePaneInteropHolder* self)
	{
		var a = *(long*)self != 0L;
		return a;
	}

	internal unsafe static DockablePaneInterop* GetDockablePaneInterop(DockablePaneInteropHolder* self)
	{
		return (DockablePaneInterop*)*(long*)self;
	}

	/// <summary>
	/// Behaves the same as ReleaseDockablePaneInterop: delete if present, then zero the slot.
	/// </summary>
	internal unsafe static void DisposeDockablePaneInterop(DockablePaneInteropHolder* self)
	{
		var interop = *(DockablePaneInterop**)self;
		if (interop != null)
		{
			DeleteDockablePaneInterop(interop, 1u);
		}

		*(long*)self = 0L;

		return;
	}

	/// <summary>
	/// The proxy starts out null and is filled in by the conversion helper through the ref
	/// parameter.
	/// </summary>
	internal unsafe static void ConvertDockablePaneState(Autodesk.Revit.UI.DockablePaneState managedObj, DockablePaneState** nativeObj, AString* nullNotAllowedParamName, FunctionIdProxy functionIdProxy)
	{
		DockablePaneStateProxy proxy = null;

        ConvertDockablePaneStateToNative(managedObj, ref proxy, nativeObj, nullNotAllowedParamName, functionIdProxy);

        return;
    }

	internal unsafe static void ConvertEditorInteractionType(Autodesk.Revit.UI.EditorInteractionType managedObj, EditorInteractionType.Enum* nativeObj, AString* nullNotAllowedParamName, FunctionIdProxy functionIdProxy)
	{
		var proxy = default(EditorInteractionTypeProxy);

        ConvertEditorInteractionTypeToNative(managedObj, ref proxy, nativeObj, nullNotAllowedParamName, functionIdProxy);

        return;
    }

	/// <summary>
	/// A null public object maps to a null proxy; otherwise the object's own proxy is used.
	/// </summary>
	internal static void ToDockablePaneStateProxy(Autodesk.Revit.UI.DockablePaneState pPublicObj, ref DockablePaneStateProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}


	internal unsafe static void ConvertDockablePaneStateProxy(ref DockablePaneStateProxy managedObj, DockablePaneState** nativeObj, ManagedProxyToNativeParameter convParam)
	{
        ConvertManagedToNativeState(managedObj, nativeObj, convParam);
    }

	internal static void ToEditorInteractionTypeProxy(Autodesk.Revit.UI.EditorInteractionType pPublicObj, ref EditorInteractionTypeProxy pProxyObj)
	{
		// Plain enum cast; the numeric value is kept as is and not range checked.
		pProxyObj = (EditorInteractionTypeProxy)pPublicObj;
	}

	/// <summary>
	/// The enum is written as a 32-bit integer into the native slot.
	/// </summary>
	internal unsafe static void ConvertEditorInteractionTypeProxy(ref EditorInteractionTypeProxy managedObj, EditorInteractionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void ToDockablePaneStateProxyCommon(Autodesk.Revit.UI.DockablePaneState pPublicObj, ref DockablePaneStateProxy pProxyObj, _api_publictype_tag_commontype tag)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}


	internal unsafe static void ConvertDockablePaneStateProxyTagged(ref DockablePaneStateProxy managedObj, DockablePaneState** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
        ConvertManagedToNativeState(managedObj, nativeObj, convParam);
    }

	internal static void ToEditorInteractionTypeProxyTagged(Autodesk.Revit.UI.EditorInteractionType publicObj, ref EditorInteractionTypeProxy proxyObj, _api_publictype_tag_enum tag)
	{
		proxyObj = (EditorInteractionTypeProxy)publicObj;
	}

	internal unsafe static void ConvertEditorInteractionTypeProxyTagged(ref EditorInteractionTypeProxy managedObj, EditorInteractionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

    internal static void ToDockablePaneStateProxyAlt(Autodesk.Revit.UI.DockablePaneState pPublicObj, ref DockablePaneStateProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}

	internal unsafe static int GetChildAccessibleParent(CFormView* self, int xLeft, int yTop, tagVARIANT* pvarChild)
	{
		// The hit test is forwarded with the form view reinterpreted as a window.
		return WindowAccessibleHitTest((NativeWindow*)self, xLeft, yTop, pvarChild);
	}

	internal unsafe static int GetChildAccessibleLocation(CFormView* self, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight, tagVARIANT varChild)
	{
		// The argument order changes here: varChild moves ahead of the four output pointers.
		return WindowAccessibleLocation((NativeWindow*)self, varChild, pxLeft, pyTop, pcxWidth, pcyHeight);
	}

	internal unsafe static int GetChildAccessibleName(CFormView* self, tagVARIANT varChild, char** pszName)
	{
		return WindowAccessibleName((NativeWindow*)self, varChild, pszName);
	}

	internal unsafe static int GetChildAccessibleDispatch(CFormView* self, tagVARIANT varChild, IDispatch** ppdispChild)
	{
		return WindowAccessibleChild((NativeWindow*)self, varChild, ppdispChild);
	}

	/// <summary>
	/// The child count from the window is stored through pcountChildren, and the method returns 0
	/// regardless of that count.
	/// </summary>
	internal unsafe static int GetChildAccessibleCount(CFormView* self, int* pcountChildren)
	{
		var count = WindowAccessibleChildCount((NativeWindow*)self);
		*pcountChildren = count;
		return 0;
	}

	/// <summary>
	/// Reinterprets the rectangle in place; no copy is made, so writes through the result change
	/// self.
	/// </summary>
	internal unsafe static tagRECT* GetRectStruct(CRect* self)
	{
		return (tagRECT*)self;
	}
	
	internal unsafe static void @delete(void* pointer, void* place, FormViewPlacement.__clr_placement_new_t tag)
	{
		return;
	}


	internal unsafe static void* PlacementNew(ulong size, void* _Where, FormViewPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void ConvertDockablePaneId(Autodesk.Revit.UI.DockablePaneId managedObj, DockablePaneId* nativeObj, AString* nullNotAllowedParamName, FunctionIdProxy functionIdProxy)
	{
		DockablePaneIdProxy proxy = null;

        ConvertDockablePaneIdToNative(managedObj, ref proxy, nativeObj, nullNotAllowedParamName, functionIdProxy);

        return;
    }

	internal static void ToDockablePaneIdProxy(Autodesk.Revit.UI.DockablePaneId pPublicObj, ref DockablePaneIdProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			// Uses as, so a proxy of another type becomes null instead of throwing.
			pProxyObj = (pPublicObj.getProxy() as DockablePaneIdProxy);
		}
	}


	internal unsafe static void ConvertDockablePaneIdProxy(ref DockablePaneIdProxy managedObj, DockablePaneId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
        DockablePaneIdProxyToNative(managedObj, nativeObj, convParam);

        return;
    }

	internal static void ToDockablePaneIdProxyCommon(Autodesk.Revit.UI.DockablePaneId pPublicObj, ref DockablePaneIdProxy pProxyObj, _api_publictype_tag_commontype tag)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = (pPublicObj.getProxy() as DockablePaneIdProxy);
		}
	}


	internal unsafe static void ConvertDockablePaneIdProxyGuid(ref DockablePaneIdProxy managedObj, DockablePaneId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
	{
        DockablePaneIdProxyToNative(managedObj, nativeObj, convParam);

        return;
    }

	internal static void ToDockablePaneIdProxyAlt(Autodesk.Revit.UI.DockablePaneId pPublicObj, ref DockablePaneIdProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = (pPublicObj.getProxy() as DockablePaneIdProxy);
		}
	}
	
	internal unsafe static void @delete(void* pointer, void* place, PaneIdPlacement.__clr_placement_new_t tag)
	{
		return;
	}


	internal unsafe static void* PlacementNew(ulong size, void* _Where, PaneIdPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Maps the public enum to native codes: None gives 4, Horizontal 0, Vertical 1 and Both 3. Any
	/// other value, such as an undefined integer cast to the enum, throws InternalException.
	/// </summary>
	internal static uint ConvertScrollbarVisibility(Autodesk.Revit.UI.ScrollbarVisibility scrollbarVisibility)
	{
		var visibility = scrollbarVisibility;
		if (visibility == Autodesk.Revit.UI.ScrollbarVisibility.None)
		{
			return 4u;
		}
		
		if (visibility == Autodesk.Revit.UI.ScrollbarVisibility.Horizontal)
		{
			return 0u;
		}
		
		if (visibility == Autodesk.Revit.UI.ScrollbarVisibility.Vertical)
		{
			return 1u;
		}
		
		if (visibility == Autodesk.Revit.UI.ScrollbarVisibility.Both)
		{
			return 3u;
		}
		
		var fileName = "E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Source\\APIPreviewControl.cpp";
		
		throw new Autodesk.Revit.Exceptions.InternalException(
			new Autodesk.Revit.Exceptions.FunctionId(
				fileName,
				86,
				"`anonymous-namespace'::convertTo"
			),
			"Invalid scrollbar visibility."
		);
    }
	
	/// <summary>
	/// Destroys the view, then frees 2 bytes only when bit 0 of flags is set; self is returned
	/// either way.
	/// </summary>
	internal unsafe static void* FreeMFCDlgView(MFCDlgView* self, uint flags)
	{
		DestroyMFCDlgView(self);
		if ((flags & 1u) != 0u)
		{
			@delete((void*)self, 2ul);
		}

		return (void*)self;
	}

	internal unsafe static void ConvertElementId(Autodesk.Revit.DB.ElementId managedObj, ElementId* nativeObj, AString* nullNotAllowedParamName, FunctionIdProxy functionIdProxy)
	{
		ElementIdProxy proxy = null;

        // The proxy begins null and the helper fills it in while converting managed to native.
        ConvertElementIdToNative(managedObj, ref proxy, nativeObj, nullNotAllowedParamName, functionIdProxy);

        return;
    }

	internal static void ToElementIdProxy(Autodesk.Revit.DB.ElementId pPublicObj, ref ElementIdProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}


	/// <summary>
	/// Forwards to the shared element-id converter, which applies convParam's null rules.
	/// </summary>
	internal unsafe static void ConvertElementIdProxy(ref ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
        ElementIdProxyToNative(managedObj, nativeObj, convParam);

        return;
    }

	internal static void ToElementIdProxyCommon(Autodesk.Revit.DB.ElementId pPublicObj, ref ElementIdProxy pProxyObj, _api_publictype_tag_commontype tag)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}


	/// <summary>
	/// Unlike the untagged overload, the proxy is passed by value; the tag only picks the overload.
	/// </summary>
	internal unsafe static void ConvertElementIdProxyTagged(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tag)
	{
        ElementIdProxyToNative(managedObj, nativeObj, convParam);

        return;
    }

	internal static void ToElementIdProxyAlt(Autodesk.Revit.DB.ElementId pPublicObj, ref ElementIdProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}
	
	internal unsafe static void @delete(void* pointer, void* place, ElementIdPlacement.__clr_placement_new_t tag)
	{
		return;
	}


	internal unsafe static void* PlacementNew(ulong size, void* _Where, ElementIdPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

    internal unsafe static long DlgProc(HWND__* hwnd, uint wm, ulong wParam, long lParam)
    {
	    // Message 0x110 falls through to return 1; every other message returns 0.
	    if (wm != 0x110)
	    {
		     // Only the low 16 bits of wParam are compared. For example, wParam 0x00010002 has low
		     // word 2, so EndDialog is called with result 0.
		     if (wm == 0x111 && (ushort)(uint)wParam == 2)
		     {
			      EndDialog(hwnd, 0L);
		     }

		     return 0L;
	    }

	    return 1L;
    }

    internal unsafe static NativeMessageMap* GetCustomOptionsPageMessageMap(APIUIUnmanaged.CustomOptionsPage* self)
	{
		return GetCustomOptionsPageThisMessageMap();
	}

	internal unsafe static DialogTemplateHolder* ResetBfuPointer(DialogTemplateHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Message 135 is marked handled and answered with 4. Any other message returns 0 with handled
	/// left as it was, so other hooks still see it.
	/// </summary>
	internal static System.IntPtr ChildHwndSourceHook(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled)
	{
		if (msg == 135)
		{
			handled = true;
			var a_3 = new System.IntPtr(4);
			return a_3;
		}

		var a = new System.IntPtr(0);
		return a;
	}

	/// <summary>
	/// Transfers ownership: the stored pointer is returned and the slot zeroed, so a later Dispose
	/// does nothing and the caller must free the template.
	/// </summary>
	internal unsafe static APIUIUnmanaged.DialogTemplate* ReleaseDialogTemplate(DialogTemplateHolder* self)
	{
		var _Tmp = *(long*)self;
		*(long*)self = 0L;
		return (APIUIUnmanaged.DialogTemplate*)_Tmp;
	}

	internal unsafe static APIUIUnmanaged.DialogTemplate* GetDialogTemplate(DialogTemplateHolder* self)
	{
		return (APIUIUnmanaged.DialogTemplate*)*(long*)self;
	}

	/// <summary>
	/// The template is destroyed as a byte vector, which must therefore start at its offset 0, and
	/// then 24 bytes are deleted. The slot is zeroed afterwards.
	/// </summary>
	internal unsafe static void DisposeDialogTemplate(DialogTemplateHolder* self)
	{
		var template = *(APIUIUnmanaged.DialogTemplate**)self;
		if (template != null)
		{
			DestroyByteVector((StdLib.ByteVector*)template);
			@delete((void*)template, 24ul);
		}

		*(long*)self = 0L;

		return;
	}
	/// <summary>
	/// Overwrites the slot without releasing any template it already held.
	/// </summary>
	internal unsafe static DialogTemplateHolder* StoreDialogTemplate(DialogTemplateHolder* self, APIUIUnmanaged.DialogTemplate* p)
	{
		*(long*)self = (long)p;
		return self;
	}

    /// <summary>
    /// Adds _Pos to the buffer start stored in the first 8 bytes; for example, start 0x1000 and
    /// _Pos 5 give 0x1005. The caller must keep _Pos within the buffer.
    /// </summary>
    internal unsafe static byte* GetBufferPosition(StdLib.ByteVector* self, ulong _Pos)
	{
		return (byte*)(*(long*)self + (long)_Pos);
	}

    internal unsafe static void ResetBufferPointer(StdLib.ByteVector* self)
	{
		DestroyByteVector(self);
		return;
	}

	internal unsafe static void* FreeDialogTemplate(APIUIUnmanaged.DialogTemplate* self, uint flags)
	{
		DestroyByteVector((StdLib.ByteVector*)self);
		if ((flags & 1u) != 0u)
		{
			@delete((void*)self, 24ul);
		}

		return (void*)self;
	}

	/// <summary>
	/// Only the element pointer is stored; the container argument is unused.
	/// </summary>
	internal unsafe static StdLib.ByteVectorIterator* InitBufferIterator(StdLib.ByteVectorIterator* self, byte* _Parg, StdLib._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

    internal unsafe static void ResetDialogTemplate(APIUIUnmanaged.DialogTemplate* self)
	{
		DestroyByteVector((StdLib.ByteVector*)self);
		return;
	}

	internal unsafe static void NoOpJjRelease(StdLib.ByteVectorValue* self)
	{
		return;
	}

	internal unsafe static StdLib.ByteVectorConstIterator* InitBufferRange(StdLib.ByteVectorConstIterator* self, byte* _Parg, StdLib._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Writes start + _Offset into result and returns result, without bounds checking _Offset.
	/// </summary>
	internal unsafe static StdLib.ByteVectorIterator* OffsetBufferIterator(StdLib.ByteVector* self, StdLib.ByteVectorIterator* result, ulong _Offset)
	{
		*(long*)result = *(long*)self + (long)_Offset;
		return result;
	}

    internal unsafe static StdLib.ByteAllocator* CastBufferToJl(StdLib.ByteVector* self)
	{
		return (StdLib.ByteAllocator*)self;
	}

	internal unsafe static void NoOpBufferFill(StdLib.ByteVector* self, byte* _First, byte* _Last)
	{
		return;
	}

    internal unsafe static void DestroyBufferRange(StdLib.ByteVector* self, byte* _First, byte* _Last)
	{
		// Forwards to DestroyByteRange, which does nothing because bytes need no destruction.
		DestroyByteRange(_First, _Last, (StdLib.ByteAllocator*)self);
		return;
	}

	internal unsafe static void CopyBufferRange(StdLib.ByteVector* self, byte* _First, byte* _Last, byte* _Dest)
	{
		CopyByteRange(_First, _Last, _Dest, (StdLib.ByteAllocator*)self);
		return;
	}

	/// <summary>
	/// Returns the end of the written destination range, as computed by CopyByteRange.
	/// </summary>
	internal unsafe static byte* CopyBufferRangeReturn(StdLib.ByteVector* self, byte* _First, byte* _Last, byte* _Dest)
	{
		return CopyByteRange(_First, _Last, _Dest, (StdLib.ByteAllocator*)self);
	}

	internal unsafe static byte* FillBufferRange(StdLib.ByteVector* self, byte* _Dest, ulong _Count, byte* _Val)
	{
		return FillBytes(_Dest, _Count, _Val, (StdLib.ByteAllocator*)self);
	}

    /// <summary>
    /// Reports long.MaxValue as the largest element count, whatever the buffer's current state.
    /// </summary>
    internal unsafe static ulong GetBufferMaxSize(StdLib.ByteVector* self)
	{
		return 9223372036854775807ul;
	}

	internal unsafe static byte* AllocateBufferBytes(StdLib.ByteAllocator* self, ulong _Count)
	{
		// Allocation size policy is delegated to AllocateBytesChecked, so a zero count gives null.
		return (byte*)AllocateBytesChecked(_Count);
	}

	internal unsafe static void FreeBufferBytes(StdLib.ByteAllocator* self, byte* _Ptr, ulong _Count)
	{
		// _Count is passed on together with the pointer, so it must match the size used to
		// allocate it.
		DeallocateBytes((void*)_Ptr, _Count);
		return;
	}

	internal unsafe static StdLib.ByteAllocator* CastKbToJl(StdLib.ByteVectorCompressedPair* self)
	{
		return (StdLib.ByteAllocator*)self;
	}

	internal unsafe static StdLib.ByteAllocator* CastGpToJl(StdLib.ByteVector* self)
	{
		return (StdLib.ByteAllocator*)self;
	}

	internal unsafe static void CopyBufferRangeTagged(StdLib.ByteVector* self, byte* _First, byte* _Last, byte* _Dest, StdLib.CopyConstructTagB tag)
	{
		CopyByteRange(_First, _Last, _Dest, (StdLib.ByteAllocator*)self);
		return;
	}

	/// <summary>
	/// The allocator itself reports ulong.MaxValue, which is a larger limit than the vector's
	/// GetBufferMaxSize.
	/// </summary>
	internal unsafe static ulong GetBufferMaxCount(StdLib.ByteAllocator* allocator)
	{
		return ulong.MaxValue;
	}


	internal unsafe static StdLib.ByteAllocator* CastKbToJlShared(StdLib.ByteVectorCompressedPair* self)
	{
		return (StdLib.ByteAllocator*)self;
	}

	internal unsafe static StdLib.ByteAllocatorProxy* PassLvPointer(StdLib.ByteAllocatorProxy* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* PassBytePointer(byte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static byte* PassByteArg(byte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignByteValue(StdLib.ByteAllocator* allocator, byte* _Ptr, byte* source)
	{
		*_Ptr = *source;
		return;
	}

	internal unsafe static byte* PassByteValue(byte* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* GetByteRawPointer(byte** _It)
	{
		// Reads the 8-byte value at _It back as a byte pointer.
		return (byte*)*(long*)_It;
	}

	internal unsafe static byte* CopyBytesForward(byte* _First, byte* _Last, byte* _Dest)
	{
		return CopyBytesMemmove(_First, _Last, _Dest);
	}

	internal unsafe static void NoOpBufferDeallocate(StdLib.ByteAllocator* allocator, byte* _Ptr)
	{
		return;
	}

	/// <summary>
	/// Empty on purpose: destroying a range of plain bytes needs no work.
	/// </summary>
	internal unsafe static void DestroyByteRange(byte* _First, byte* _Last, StdLib.ByteAllocator* _Al)
	{
		return;
	}

	/// <summary>
	/// Copies the bytes, then returns Dest + (Last - First), the end of the written range. For
	/// example, First 0x100, Last 0x108 and Dest 0x200 return 0x208.
	/// </summary>
	internal unsafe static byte* CopyByteRange(byte* _First, byte* _Last, byte* _Dest, StdLib.ByteAllocator* _Al)
	{
		CopyBytes(_First, _Last, _Dest);
		return (byte*)((long)_Last - (long)_First + (long)_Dest);
	}
	
	internal unsafe static StdLib.ByteAllocator* PassJlPointer(StdLib.ByteAllocator* self)
	{
		return self;
	}
	
	internal unsafe static void NoOpByteRangeSwap(byte** _First, byte** _Last)
	{
		return;
	}
	
	internal unsafe static byte* PassByteArgAlt(byte* _Arg)
	{
		return _Arg;
	}
	
	internal static unsafe int CreateDialogFromTemplateId(CDialog* self, uint nIDTemplate, NativeWindow* pParentWnd)
	{
		// The template id is cut to its low 16 bits before widening, so 0x10065 is passed on as
		// 0x65.
		return CreateDialogFromTemplate(self, (ulong)(ushort)nIDTemplate, pParentWnd);
	}
	
	internal static ulong PassCountValue(ulong _Count)
	{
		return _Count;
	}
	
	internal static unsafe void* AllocateRawBytes(ulong _Bytes)
	{
		return @new(_Bytes);
	}
	
	internal static unsafe void* AllocateBytesChecked(ulong _Bytes)
	{
		// Requests of 4096 bytes or more take the aligned path, so 4096 goes there while 4095 does
		// not.
		if (_Bytes >= 4096ul)
		{
			return AllocateAlignedBytes(_Bytes);
		}
		
		// Sizes from 1 to 4095 use plain new; a zero size returns null without allocating.
		if (_Bytes != 0ul)
		{
			return @new(_Bytes);
		}
		
		return null;
	}
	
	internal static unsafe ulong* MaxUlongPointer(ulong* _Left, ulong* _Right)
	{
		// Returns _Left when *_Right is at least *_Left, so ties give _Left. For example, 3 and 5
		// return _Left, while 7 and 2 return _Right.
		if (*_Right >= *_Left)
		{
			return _Left;
		}
		
		return _Right;
	}

	internal static unsafe void NoOpContainerInit(StdLib._Container_base0* self, StdLib._Fake_allocator* allocator)
	{
		return;
	}
	
	internal static unsafe int CreateWindowHandler(NativeWindow* self, tagCREATESTRUCTW* lpCreateStruct)
	{
		// The create struct is ignored; only the default window creation result, cast to int, is
		// returned.
		return (int)DefaultWindowCreate(self);
	}
	
	internal static unsafe void CleanupExceptionLink(AFX_EXCEPTION_LINK* self)
	{
		// self is not read; the cleanup is global to the current thread's MFC exception state.
		AfxTryCleanup();
		return;
	}

	internal static unsafe void @delete(void* pointer, void* place, DialogPlacement.__clr_placement_new_t tag)
	{
		return;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, DialogPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, AtlPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* pointer, void* place, AtlPlacement.__clr_placement_new_t tag)
	{
		return;
	}

	internal static unsafe void RaiseNativeException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		// Raises the exception with no arguments: zero count and a null argument array.
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
	}
	
	internal static void ThrowOnFailureHResult(int hr)
	{
		// This one value is raised as an MFC memory exception.
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}

		// Any other hr, including success codes, reaches AfxThrowOleException, so callers should
		// pass only failure codes.
		AfxThrowOleException(hr);
	}

	internal static unsafe void NoOpCriticalSectionInit(ATL.CComCriticalSection* self)
	{
		return;
	}
	
	/// <summary>
	/// This initializes the critical section with InitializeCriticalSectionEx. It returns 0 on success. On failure it returns the last Win32 error converted to an
	/// HRESULT, except that values already zero or negative as int pass through unchanged. Example:
	/// error 8 becomes 0x80070008.
	/// </summary>
	internal static unsafe int InitCriticalSectionChecked(ATL.CComCriticalSection* self)
	{
		var result = 0;
		if (InitCriticalSectionEx((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0)
		{
			var error = GetLastError();
			uint hresult;
			if ((int)error <= 0)
			{
				hresult = error;
			}
			else
			{
				// Only the low 16 bits of the error are kept; for example, 0x12345 becomes
				// 0x80072345.
				hresult = error & 0xFFFFu | 0x80070000u;
			}
			
			result = (int)hresult;
		}
		
		return result;
	}
	
	internal static unsafe int DeleteCriticalSectionHandle(ATL.CComCriticalSection* self)
	{
		// The critical section is deleted and 0 is returned, with no failure path.
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return 0;
	}

	internal static unsafe char* CopyBstr(ATL.CComBSTR* self)
	{
		var bstr = *(char**)self;
		// A null BSTR is copied as null without allocating.
		if (bstr == null)
		{
			return null;
		}

		// Copying by byte length keeps embedded nulls and odd byte counts; the new string belongs
		// to the caller.
		var length = SysStringByteLen(bstr);
		return SysAllocStringByteLen((sbyte*)bstr, length);
	}

	internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* self)
	{
		// Empty means a null pointer only; a non-null zero-length string reports false.
		return *(long*)self == 0L;
	}

	internal static unsafe int CopyVariant(ATL.CComVariant* self, tagVARIANT* pSrc)
	{
		// self is reinterpreted as the destination VARIANT, and VariantCopy's status code is
		// returned unchanged.
		return VariantCopy((tagVARIANT*)self, pSrc);
	}

	internal static unsafe void SetStringManager(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
	{
		*(long*)self = (long)pMgr;
		return;
	}

	internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
	{
		*(long*)self = *(long*)span;
		return self;
	}

    internal static int _AfxInitManaged()
	{
		// Reports 0 with no other work done.
		return 0;
	}

}
