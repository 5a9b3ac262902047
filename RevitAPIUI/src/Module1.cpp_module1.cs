/*
 * Helper routines for Module1 that manage 8-byte native pointer slots, wrap allocation and release
 * calls, view one native address as another type, and convert native Element and View objects to
 * public Revit API objects. The ownership slots follow one pattern: read the stored pointer, hand
 * it on or release it, then write zero so a repeat call finds nothing to release. Element and View
 * conversion runs in two stages: the native object becomes a proxy through iuv or iuu, then the
 * proxy becomes a public object through the creator that PublicAPIRuntimeMap returns for it. The
 * ribbon helpers read UIApplication.RibbonItemDictionary, which maps a tab id to a dictionary of
 * panels keyed by panel name. GetTargetTabByName can return null, and GetPanelsForTab turns that
 * null into a null panel list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB;
using SlogData;
using SlogRL;

internal partial class Module1
{
	internal unsafe static void* DestroyPointer(LinenTag* self, uint flags)
	{
		Pick* ptr = (Pick*)(*(long*)self);
		if (ptr != null)
		{
			mhe(ptr);
			mgu((void*)ptr);
		}
		*(long*)self = 0L;
		// Only bit 0 is tested, so flags 2 behaves like flags 0 and flags 3 like flags 1.
		if ((flags & 1) != 0)
		{
			@delete((void*)self, 8uL);
		}
		return (void*)self;
	}

	/// <summary>
	/// Moves ownership from source to self: the pointer is read, source is cleared, then self
	/// receives it. Because the read comes before the clear, calling with self equal to source
	/// keeps the pointer. Whatever self held before is overwritten without being released.
	/// </summary>
	internal unsafe static LinenTag* MovePointer(LinenTag* self, LinenTag* source)
	{
		Pick* ptr = (Pick*)(*(long*)source);
		*(long*)source = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	internal unsafe static void ResetAav(crs.aav* self)
	{
	}

	/// <summary>
	/// Views the slot's own address under another type; it does not read the pointer stored in the
	/// slot. The other As and View methods whose body is a plain cast of self work the same way.
	/// </summary>
	internal unsafe static AalHandle** AsStdAalPointer(ZqSlot* self)
	{
		return (AalHandle**)(long)self;
	}

	/// <summary>
	/// Releases the object stored in the slot. A zero slot returns at once. Otherwise the stored
	/// address goes to jcw and then to mis, and the slot is zeroed, so a second call stops at the
	/// first check.
	/// </summary>
	internal unsafe static void ReleaseZq(ZqSlot* self)
	{
		if (*(long*)self == 0L)
		{
			return;
		}
		long num = *(long*)self;
		// jcw receives the stored address twice, viewed once as std.aaw and once as aay.
		// ConstructAal, DestroyAal and DestroyAam pass their own pointers to jcw in the same way.
		jcw((std.aaw*)num, (aay*)num);
		mis((void*)(*(long*)self));
		*(long*)self = 0L;
	}

	internal unsafe static void ResetAawAax(std.aaw* self, std.aax* _Ptr)
	{
	}

	internal unsafe static std.aaw* AsAawPointer(std.aam* self)
	{
		return (std.aaw*)(long)self;
	}

	internal unsafe static aay* AsAayPointer(std.aam* self)
	{
		return (aay*)(long)self;
	}

	/// <summary>
	/// Frees the block through mis. The allocator and _Count are not consulted, so the count passed
	/// here does not affect the release.
	/// </summary>
	internal unsafe static void DeallocateAal(crs.aba* _Al, AalHandle* _Ptr, uint _Count)
	{
		mis((void*)_Ptr);
	}

	/// <summary>
	/// Returns the stored pointer and clears the slot, leaving the caller responsible for releasing
	/// the object. A zero slot yields null and stays zero.
	/// </summary>
	internal unsafe static Pick* TakePointer(LinenTag* self)
	{
		long result = *(long*)self;
		*(long*)self = 0L;
		return (Pick*)result;
	}

	internal unsafe static crs.aba* AsAbaPointer(ZqSlot* self)
	{
		return (crs.aba*)(long)self;
	}

	internal unsafe static void ResetAba(crs.aba* self)
	{
	}

	internal unsafe static crs.aba* IdentityAba(crs.aba* self)
	{
		return self;
	}

	internal unsafe static aay* AsAayFromAbk(std.abk* self)
	{
		return (aay*)(long)self;
	}

	internal unsafe static void DeallocateRaw(crs.aba* self, void* p, uint count)
	{
		mis(p);
	}

	internal unsafe static WrenKey* IdentityAiw(WrenKey* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.aix* IdentityAix(std.aix* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Converts a native Element straight to the public type. The intermediate ElementProxy lives
	/// only inside this call, whereas ConvertElementViaProxy hands it back through proxyObj.
	/// </summary>
	internal unsafe static void ConvertElementToManaged(Element* nativeObj, ref Autodesk.Revit.DB.Element managedObj)
	{
		ElementProxy managedObj2 = null;
		iuv(nativeObj, ref managedObj2);
		ConvertProxyToElementPublic(managedObj2, ref managedObj);
	}

	/// <summary>
	/// Returns pObject typed as DBView only when it is non-null and mhk accepts it against the
	/// runtime class from mhj, the same class that GetRuntimeClass returns. Otherwise it returns
	/// null. The view argument does not affect the result.
	/// </summary>
	internal unsafe static DBView* AsViewIfMatch(AObject* pObject, DBView* view)
	{
		return (pObject != null && mhk(pObject, mhj())) ? ((DBView*)pObject) : null;
	}

	internal unsafe static void ConvertViewToManaged(DBView* nativeObj, ref Autodesk.Revit.DB.View managedObj)
	{
		ViewProxy managedObj2 = null;
		iuu(nativeObj, ref managedObj2);
		ConvertProxyToViewPublic(managedObj2, ref managedObj);
	}

	internal unsafe static LinenTag* IdentityXs(LinenTag* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Runs jcw on the element at _Ptr, viewing that address as both std.aaw and aay; the allocator
	/// is not used.
	/// </summary>
	internal unsafe static void ConstructAal(crs.aba* _Al, AalHandle* _Ptr)
	{
		jcw((std.aaw*)(long)_Ptr, (aay*)(long)_Ptr);
	}

	internal unsafe static std.aaw* IdentityAaw(std.aaw* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Passes the element count, a unit size of 16 and a null hint to mit. AllocateAalWithHint
	/// differs only in forwarding a hint, and DeallocateAal releases the block through mis.
	/// </summary>
	internal unsafe static AalHandle* AllocateAal(crs.aba* _Al, uint _Count)
	{
		return (AalHandle*)(long)mit(_Count, 16uL, null);
	}

	internal unsafe static std.aaw* AsAawFromAam(std.aam* self)
	{
		return (std.aaw*)(long)self;
	}

	internal unsafe static std.ani* AsAniFromAam(std.aam* self)
	{
		return (std.ani*)(long)self;
	}

	/// <summary>
	/// Returns the pointer stored in the first 8 bytes of the slot, whereas AsAbqPointerPointer
	/// returns the slot's own address.
	/// </summary>
	internal unsafe static std.abq* ReadAbqPointer(crs.abp* self)
	{
		return (std.abq*)(*(long*)self);
	}

	internal unsafe static AalHandle* AllocateAalWithHint(crs.aba* self, uint nObjects, void* hint)
	{
		return (AalHandle*)(long)mit(nObjects, 16uL, hint);
	}

	internal unsafe static std.ani* AsAniFromAnm(std.anm* self)
	{
		return (std.ani*)(long)self;
	}

	internal unsafe static std.abq** AsAbqPointerPointer(crs.abp* self)
	{
		return (std.abq**)(long)self;
	}

	/// <summary>
	/// Same two-stage conversion as ConvertElementToManaged, but proxyObj keeps the intermediate
	/// proxy for the caller. If iuv leaves the proxy null, managedObj becomes null.
	/// </summary>
	internal unsafe static void ConvertElementViaProxy(Element* nativeObj, ref ElementProxy proxyObj, ref Autodesk.Revit.DB.Element managedObj)
	{
		iuv(nativeObj, ref proxyObj);
		ConvertProxyToElementPublic(proxyObj, ref managedObj);
	}

	/// <summary>
	/// Returns the runtime class that AsViewIfMatch tests objects against.
	/// </summary>
	internal unsafe static ARuntimeClass* GetRuntimeClass()
	{
		return mhj();
	}

	internal unsafe static void ConvertViewViaProxy(DBView* nativeObj, ref ViewProxy proxyObj, ref Autodesk.Revit.DB.View managedObj)
	{
		iuu(nativeObj, ref proxyObj);
		ConvertProxyToViewPublic(proxyObj, ref managedObj);
	}

	internal unsafe static AalHandle* IdentityAal(AalHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes *_New_val into *_Val and returns the previous *_Val. _New_val itself is untouched, so
	/// afterwards both locations hold the new value.
	/// </summary>
	internal unsafe static std.aax* ExchangeAax(std.aax** _Val, std.aax** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.aax*)result;
	}

	internal unsafe static void DestroyAalPair(crs.aba* self, AalHandle* p)
	{
		jcw((std.aaw*)(long)p, (aay*)(long)p);
	}

	internal unsafe static ElementId* IdentityElementId(ElementId* _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpElementIdDestroy(aay* _Al, ElementId* _Ptr)
	{
	}

	internal unsafe static std.aaw* IdentityAawValue(std.aaw* _Val)
	{
		return _Val;
	}

	internal unsafe static void* DeleteAal(AalHandle* self, uint flags)
	{
		jcw((std.aaw*)(long)self, (aay*)(long)self);
		if ((flags & 1) != 0)
		{
			@delete((void*)self, 16uL);
		}
		return (void*)self;
	}

	internal unsafe static void DestroyAal(AalHandle* self)
	{
		jcw((std.aaw*)(long)self, (aay*)(long)self);
	}

	internal unsafe static void DeallocateAbq(crs.acc* _Al, std.abq* _Ptr, uint _Count)
	{
		mis((void*)_Ptr);
	}

	/// <summary>
	/// Uses the same allocation pattern as AllocateAal, a count and a 16-byte unit through mit,
	/// typed as std.abq. DeallocateAbq and DeallocateRawAcc return blocks to mis.
	/// </summary>
	internal unsafe static std.abq* AllocateAbq(crs.acc* _Al, uint _Count)
	{
		return (std.abq*)(long)mit(_Count, 16uL, null);
	}

	internal unsafe static crs.acc* AsAccFromAbp(crs.abp* self)
	{
		return (crs.acc*)(long)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasAbqValue(crs.abp* self)
	{
		return *(long*)self != 0;
	}

	internal unsafe static std.acd* AsAcdFromAce(std.ace* self)
	{
		return (std.acd*)(long)self;
	}

	internal unsafe static acf* AsAcfFromAce(std.ace* self)
	{
		return (acf*)(long)self;
	}

	internal unsafe static void DestroyAam(std.aam* self)
	{
		jcw((std.aaw*)(long)self, (aay*)(long)self);
	}

	internal unsafe static std.abq** AsAbqPointers(crs.abp* self)
	{
		return (std.abq**)(long)self;
	}

	internal unsafe static void DeallocateRawAcc(crs.acc* self, void* p, uint count)
	{
		mis(p);
	}

	internal unsafe static std.abq* AllocateAbqWithHint(crs.acc* self, uint nObjects, void* hint)
	{
		return (std.abq*)(long)mit(nObjects, 16uL, hint);
	}

	internal unsafe static acf* AsAcfFromAck(std.ack* self)
	{
		return (acf*)(long)self;
	}

	internal unsafe static acf* ViewAceAsAcf(std.ace* self)
	{
		return (acf*)(long)self;
	}

	internal unsafe static aay* ViewAamAsAay(std.aam* self)
	{
		return (aay*)(long)self;
	}

	internal unsafe static acf* ViewAckAsAcf(std.ack* self)
	{
		return (acf*)(long)self;
	}

	internal unsafe static aay* ViewAbkAsAay(std.abk* self)
	{
		return (aay*)(long)self;
	}

	/// <summary>
	/// These thin forwarders let a caller run either conversion stage on its own. The tagged
	/// overloads further down ignore their tag and do the same work.
	/// </summary>
	internal unsafe static void ConvertElementToProxy(Element* nativeObj, ref ElementProxy managedObj)
	{
		iuv(nativeObj, ref managedObj);
	}

	internal static void ConvertProxyToElement(ElementProxy pProxyObj, ref Autodesk.Revit.DB.Element pPublicObj)
	{
		ConvertProxyToElementPublic(pProxyObj, ref pPublicObj);
	}

	internal unsafe static void ConvertViewToProxy(DBView* nativeObj, ref ViewProxy managedObj)
	{
		iuu(nativeObj, ref managedObj);
	}

	internal static void ConvertProxyToView(ViewProxy pProxyObj, ref Autodesk.Revit.DB.View pPublicObj)
	{
		ConvertProxyToViewPublic(pProxyObj, ref pPublicObj);
	}

	internal unsafe static std.aax** IdentityAaxPointer(std.aax** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void NoOpAayElementId(aay* self, ElementId* p)
	{
	}

	internal unsafe static void NoOpAax(std.aax** _Obj)
	{
	}

	internal unsafe static ARuntimeClass** IdentityRuntimeClassPointer(ARuntimeClass** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the address of the runtime class pointer, not the class pointer itself, in the first
	/// 8 bytes of self. GetRuntimeClassFromTuple reads that stored address back.
	/// </summary>
	internal unsafe static std.acs* StoreRuntimeClass(std.acs* self, ARuntimeClass** runtimeClass)
	{
		*(long*)self = (long)runtimeClass;
		return self;
	}

	internal unsafe static NativeRef* IdentityMm(NativeRef* self)
	{
		return self;
	}

	internal unsafe static void NoOpAca(std.aca** _Obj)
	{
	}

	internal unsafe static std.act* IdentityAct(std.act* _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpActDestroy(acf* _Al, std.act* _Ptr)
	{
	}

	/// <summary>
	/// Performs the same swap as ExchangeAax; the new value is read as 8 bytes from wherever
	/// _New_val points.
	/// </summary>
	internal unsafe static std.aca* ExchangeAca(std.aca** _Val, void** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.aca*)result;
	}

	internal unsafe static std.aax* ExchangeAaxPointer(std.aax** _Val, void** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.aax*)result;
	}

	internal unsafe static std.acd* IdentityAcd(std.acd* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns a pointer to the smaller of the two values and picks _Left on a tie. For example,
	/// left 3 and right 5 give _Left, while left 7 and right 2 give _Right.
	/// </summary>
	internal unsafe static uint* MaxUintPointer(uint* _Left, uint* _Right)
	{
		return *_Right >= *_Left ? _Left : _Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLessRuntimeClass(std.acu* self, ARuntimeClass** _Left, ARuntimeClass** _Right)
	{
		return (ulong)(*(long*)_Left) < (ulong)(*(long*)_Right);
	}

	internal unsafe static std.acd* ViewAceAsAcd(std.ace* self)
	{
		return (std.acd*)(long)self;
	}

	internal unsafe static std.acu* AsAcuFromAce(std.ace* self)
	{
		return (std.acu*)(long)self;
	}

	internal unsafe static std.acu* AsAcuFromAcv(std.acv* self)
	{
		return (std.acu*)(long)self;
	}

	internal unsafe static aay* IdentityAayAllocator(aay* self, aay* _Al)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static aay* IdentityAayAssign(aay* self, aay* other)
	{
		return self;
	}

	internal unsafe static void ConvertElementToProxyTagged(Element* nativeObj, ref ElementProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		iuv(nativeObj, ref managedObj);
	}

	internal static void ConvertProxyToElementTagged(ElementProxy pProxyObj, ref Autodesk.Revit.DB.Element pPublicObj, _api_publictype_tag_commontype tag)
	{
		ConvertProxyToElementPublic(pProxyObj, ref pPublicObj);
	}

	internal unsafe static void ConvertViewToProxyTagged(DBView* nativeObj, ref ViewProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		iuu(nativeObj, ref managedObj);
	}

	internal static void ConvertProxyToViewTagged(ViewProxy pProxyObj, ref Autodesk.Revit.DB.View pPublicObj, _api_publictype_tag_commontype tag)
	{
		ConvertProxyToViewPublic(pProxyObj, ref pPublicObj);
	}

	internal unsafe static bool* IdentityBool(bool* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the 8-byte value at value into the location _Obj points to. AaxIteratorToVoid returns
	/// its argument unchanged, so that call only changes the pointer's type.
	/// </summary>
	internal unsafe static void AssignAax(std.aax** _Obj, std.aax** value)
	{
		*(long*)AaxIteratorToVoid(_Obj) = *(long*)value;
	}

	internal unsafe static ARuntimeClass** AsRuntimeClassPointer(std.act* _Val)
	{
		return (ARuntimeClass**)_Val;
	}

	internal unsafe static std.aca** IdentityAcaPointer(std.aca** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.acs* InitStoreRuntimeClass(std.acs* self, ARuntimeClass** _This_arg)
	{
		*(long*)self = (long)_This_arg;
		return self;
	}

	internal unsafe static std.piecewise_construct_t* IdentityPiecewise(std.piecewise_construct_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.acs* IdentityAcs(std.acs* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeRef* IdentityMmArg(NativeRef* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards the allocator, target, piecewise tag and both argument sources to jep unchanged.
	/// </summary>
	internal unsafe static void ConstructActPair(acf* _Al, std.act* _Ptr, std.piecewise_construct_t* piecewise, std.acs* first, NativeRef* second)
	{
		jep(_Al, _Ptr, piecewise, first, second);
	}

	internal unsafe static void AssignAca(std.aca** _Obj, std.aca** value)
	{
		*(long*)AcaIteratorToVoid(_Obj) = *(long*)value;
	}

	internal unsafe static std.aca** IdentityAcaArg(std.aca** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void NoOpActRelease(acf* self, std.act* p)
	{
	}

	internal unsafe static std.acd* IdentityAcdValue(std.acd* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ani* IdentityAni(std.aam* self, std.ani* value)
	{
		return value;
	}

	/// <summary>
	/// Passes self, viewed as std.acd and as acf, to jey.
	/// </summary>
	internal unsafe static void DestroyAce(std.ace* self)
	{
		jey((std.acd*)(long)self, (acf*)(long)self);
	}

	/// <summary>
	/// Overwrites the first 8 bytes of self with the value jfa returns for self viewed as acf. The
	/// previous value is not released.
	/// </summary>
	internal unsafe static void ResetAce(std.ace* self)
	{
		*(long*)self = (long)jfa((acf*)(long)self);
	}

	/// <summary>
	/// Turns a proxy into its public Element. A null proxy sets the output to null, and a proxy
	/// with no registered creator leaves the output as the caller passed it. A creator whose result
	/// is not an Element yields null because of the as cast.
	/// </summary>
	internal static void ConvertProxyToElementPublic(ElementProxy pProxyObj, ref Autodesk.Revit.DB.Element pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
			return;
		}
		// The proxy is passed as object, so the lookup is made on the proxy instance itself.
		PublicAPICreator publicAPICreator = PublicAPIRuntimeMap.getPublicAPICreator((object)pProxyObj);
		if (publicAPICreator != null)
		{
			pPublicObj = publicAPICreator(pProxyObj) as Autodesk.Revit.DB.Element;
		}
	}

	/// <summary>
	/// Has the same three outcomes as the Element variant, with the creator's result cast to View.
	/// </summary>
	internal static void ConvertProxyToViewPublic(ViewProxy pProxyObj, ref Autodesk.Revit.DB.View pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
			return;
		}
		PublicAPICreator publicAPICreator = PublicAPIRuntimeMap.getPublicAPICreator((object)pProxyObj);
		if (publicAPICreator != null)
		{
			pPublicObj = publicAPICreator(pProxyObj) as Autodesk.Revit.DB.View;
		}
	}

	internal unsafe static std.aax** IdentityAaxIterator(std.aax** _Val)
	{
		return _Val;
	}

	internal unsafe static void* AaxIteratorToVoid(std.aax** _It)
	{
		return _It;
	}

	/// <summary>
	/// The _Exact_args_t tag only selects this overload; the stored value is the same as in
	/// InitStoreRuntimeClass.
	/// </summary>
	internal unsafe static std.acs* InitStoreRuntimeClassExact(std.acs* self, std._Exact_args_t tag, ARuntimeClass** _This_arg)
	{
		*(long*)self = (long)_This_arg;
		return self;
	}

	internal unsafe static std.aca** IdentityAcaIterator(std.aca** _Val)
	{
		return _Val;
	}

	internal unsafe static void* AcaIteratorToVoid(std.aca** _It)
	{
		return _It;
	}

	internal unsafe static std.aca** IdentityAcaArg2(std.aca** _Arg)
	{
		return _Arg;
	}

	internal unsafe static aay* IdentityAay(aay* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Zero_then_variadic_args_t* IdentityZeroArgs(std._Zero_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignAaxIterator(std.aax** _Obj, std.aax** value)
	{
		*(long*)AaxIteratorToVoid(_Obj) = *(long*)value;
	}

	internal unsafe static NativeRef* IdentityMmExact(NativeRef* self, std._Exact_args_t tag)
	{
		return self;
	}

	internal unsafe static std.acz* StoreRuntimeClassAcz(std.acz* self, ARuntimeClass** _Arg)
	{
		*(long*)self = (long)_Arg;
		return self;
	}

	internal unsafe static std.ani* IdentityAniArg(std.ani* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._One_then_variadic_args_t* IdentityOneArgs(std._One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.aax** IdentityAaxArg(std.aax** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.acu* IdentityAcu(std.acu* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignAcaIterator(std.aca** _Obj, std.aca** value)
	{
		*(long*)AcaIteratorToVoid(_Obj) = *(long*)value;
	}

	internal unsafe static acf* IdentityAcf(acf* self)
	{
		return self;
	}

	internal unsafe static ARuntimeClass** GetRuntimeClassFromTuple(std.acs* _Tuple)
	{
		return (ARuntimeClass**)(*(long*)_Tuple);
	}

	/// <summary>
	/// Reads the pointer stored at the start of self and calls jgb with three arguments: self
	/// viewed as aay, that stored pointer and the element id. The copy tag and the std.eb argument
	/// are not used, and CopyAaxFromElementId does the same work without them.
	/// </summary>
	internal unsafe static std.aax* CopyConstructAax(std.aam* self, ElementId* _Val, std.aam._Copy_tag copyTag, std.eb unused)
	{
		long num = *(long*)self;
		aay* al = (aay*)(long)self;
		return jgb(al, (std.aax*)num, _Val);
	}

	internal unsafe static std.aca* ExchangeAcaValue(std.aca** _Val, std.aca** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.aca*)result;
	}

	internal unsafe static std.acs* IdentityAcsArg(std.acs* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.aax* CopyAaxFromElementId(std.aam* self, ElementId* elementId)
	{
		long num = *(long*)self;
		aay* al = (aay*)(long)self;
		return jgb(al, (std.aax*)num, elementId);
	}

	internal unsafe static ElementId* IdentityElementIdArg(ElementId* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void NoOpFakeProxy(std._Fake_proxy_ptr_impl* self)
	{
	}

	internal unsafe static std._Fake_proxy_ptr_impl* IdentityFakeProxy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
	{
		return self;
	}

	internal static long MaxLong()
	{
		return long.MaxValue;
	}

	/// <summary>
	/// Delegates to mhn with the given class.
	/// </summary>
	internal unsafe static ARuntimeClass* GetBaseClass(ARuntimeClass* pClass)
	{
		return mhn(pClass);
	}

	internal unsafe static void NoOpDeallocate(ulong size, void* pointer)
	{
	}

	internal unsafe static void NoOpContainerBase(std._Container_base0* container)
	{
	}

	/// <summary>
	/// Placement delete and PlacementNew do no memory work: PlacementNew returns _Where unchanged
	/// for any size, and this delete form does nothing.
	/// </summary>
	internal unsafe static void @delete(void* pointer, void* place, m.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, m.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void NoOpReferenceCount(ReferenceCount* self)
	{
	}

	/// <summary>
	/// Zeroes the first 4 bytes of self and returns self.
	/// </summary>
	internal unsafe static ReferenceCount* ResetReferenceCount(ReferenceCount* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Stores sid in the first 4 bytes of self through an int cast.
	/// </summary>
	internal unsafe static SessionID* SetSessionId(SessionID* self, uint sid)
	{
		*(int*)self = (int)sid;
		return self;
	}

	/// <summary>
	/// Maps an add-in warning type to an error type by subtracting 1 and switching on the result.
	/// Warning value 1 becomes case 0 and error 9, value 7 becomes case 6 and error 0, and value 14
	/// becomes case 13 and error 14. Values below 1 or above 14 fall to the default and yield -1;
	/// for example, 0 becomes case -1.
	/// </summary>
	internal static Autodesk.RevitAddIns.AddInError.ErrorType ToErrorType(Autodesk.RevitAddIns.WarningType warningType)
	{
		switch ((int)warningType - 1)
		{
		case 0:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)9;
		case 1:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)8;
		case 2:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)2;
		case 3:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)7;
		case 4:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)3;
		case 5:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)4;
		case 6:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)0;
		case 7:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)5;
		case 8:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)6;
		// Cases 9 through 13 each map to the error one above the case number; the earlier cases
		// follow no single step.
		case 9:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)10;
		case 10:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)11;
		case 11:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)12;
		case 12:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)13;
		case 13:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)14;
		default:
			return (Autodesk.RevitAddIns.AddInError.ErrorType)(-1);
		}
	}

	/// <summary>
	/// Forwards to UIApplication.ReleaseUIApplicationSingleton.
	/// </summary>
	internal static void releaseUIApplicationSingletons()
	{
		global::Autodesk.Revit.UI.UIApplication.ReleaseUIApplicationSingleton();
	}

	/// <summary>
	/// Looks up the panels of tabId in RibbonItemDictionary. If newPanelName is already a key
	/// there, it throws a Revit ArgumentException naming newPanelName; otherwise it returns without
	/// changes. The check does not record the name, so registering the panel is left to the caller.
	/// </summary>
	internal static void VerifyPanelNameExclusive(string tabId, string newPanelName)
	{
		Dictionary<string, Autodesk.Revit.UI.RibbonPanel> dictionary = global::Autodesk.Revit.UI.UIApplication.RibbonItemDictionary[tabId];
		if (dictionary.ContainsKey(newPanelName))
		{
			string message = "The panel with name " + newPanelName + " already exists!";
			throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 281, "`anonymous-namespace'::verifyPanelNameExclusive"), message, "newPanelName");
		}
	}

	/// <summary>
	/// Maps the two handled Tab values to ribbon tabs by their captions: AddIns finds "Add-Ins" and
	/// Analyze finds "Analyze".
	/// </summary>
	internal static Autodesk.Windows.RibbonTab GetTargetTabByEnum(Autodesk.Revit.UI.Tab tab)
	{
		Autodesk.Revit.UI.Tab tab2 = tab;
		if (tab2 != Autodesk.Revit.UI.Tab.AddIns)
		{
			if (tab2 == Autodesk.Revit.UI.Tab.Analyze)
			{
				return ((Autodesk.Windows.RibbonControl)UIFramework.RevitRibbonControl.RibbonControl).FindTab("Analyze");
			}
		}
		else
		{
			UIFramework.RevitRibbonControl ribbonControl = UIFramework.RevitRibbonControl.RibbonControl;
			return ((Autodesk.Windows.RibbonControl)ribbonControl).FindTab("Add-Ins");
		}
		// Reached for any Tab value other than AddIns and Analyze.
		throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 298, "`anonymous-namespace'::getTargetTab"), "Unexpected tab", "tab");
	}

	/// <summary>
	/// Resolves a tab name in four steps. Null throws ArgumentNullException, and "Add-Ins" or
	/// "Analyze" returns null. One fixed identifier string maps to the "Debug" tab. Any other name
	/// must be a key of RibbonItemDictionary, or an ArgumentException is thrown.
	/// </summary>
	internal static Autodesk.Windows.RibbonTab GetTargetTabByName(string tabName)
	{
		if (tabName == null)
		{
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 309, "`anonymous-namespace'::getTargetTab"), "tabName");
		}
		// String equality here is ordinal and case-sensitive, so "add-ins" skips this branch and
		// is checked against the dictionary.
		if (tabName != "Add-Ins" && tabName != "Analyze")
		{
			if (tabName == "33900745-04F5-4CC2-9BAC-3230716E3A54")
			{
				UIFramework.RevitRibbonControl ribbonControl = UIFramework.RevitRibbonControl.RibbonControl;
				return ((Autodesk.Windows.RibbonControl)ribbonControl).FindTab("Debug");
			}
			if (Autodesk.Revit.UI.UIApplication.RibbonItemDictionary.ContainsKey(tabName))
			{
				return ((Autodesk.Windows.RibbonControl)UIFramework.RevitRibbonControl.RibbonControl).FindTab(tabName);
			}
			throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 320, "`anonymous-namespace'::getTargetTab"), "Unexpected tab.", "tabName");
		}
		// Null marks a built-in tab, and GetPanelsForTab returns null for it rather than a list.
		return null;
	}

	/// <summary>
	/// Copies the panels registered under the tab's Id into a new list, so callers can change the
	/// list without touching RibbonItemDictionary. A null tab yields null, and a tab with an empty
	/// panel dictionary yields an empty list.
	/// </summary>
	internal static List<Autodesk.Revit.UI.RibbonPanel> GetPanelsForTab(Autodesk.Windows.RibbonTab targetTab)
	{
		// The comparison goes through object, so any == operator defined for RibbonTab is not
		// used.
		if (null == (object)targetTab)
		{
			return null;
		}
		List<Autodesk.Revit.UI.RibbonPanel> list = new List<Autodesk.Revit.UI.RibbonPanel>();
		foreach (Autodesk.Revit.UI.RibbonPanel item in global::Autodesk.Revit.UI.UIApplication.RibbonItemDictionary[targetTab.Id].Values)
		{
			list.Add(item);
		}
		return list;
	}

	/// <summary>
	/// Passes the event to mjv, viewed as IPostCommandHandler*.
	/// </summary>
	internal unsafe static void DestroyPostCommandHandler(aa.PostCommandHandler* pEvent)
	{
		mjv((IPostCommandHandler*)pEvent);
	}

	internal unsafe static AddInManifest* GetManifest(aqq* self)
	{
		return (AddInManifest*)(*(long*)self);
	}

	internal unsafe static AddInManifest* GetManifestPointer(aqq* self)
	{
		return (AddInManifest*)(*(long*)self);
	}

	/// <summary>
	/// If the slot holds a manifest, calls mjk on it and frees its 48 bytes, then clears the slot
	/// so a repeat call does nothing. DeleteManifest uses the same 48-byte size for a manifest it
	/// receives directly.
	/// </summary>
	internal unsafe static void DestroyManifest(aqq* self)
	{
		AddInManifest* ptr = (AddInManifest*)(*(long*)self);
		if (ptr != null)
		{
			mjk(ptr);
			@delete((void*)ptr, 48uL);
		}
		*(long*)self = 0L;
	}

	/// <summary>
	/// Any manifest already held is overwritten without being released.
	/// </summary>
	internal unsafe static aqq* SetManifest(aqq* self, AddInManifest* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	internal unsafe static KeyboardShortcut* GetShortcut(FirmCell* self)
	{
		return (KeyboardShortcut*)(*(long*)self);
	}

	internal unsafe static FirmCell* SetShortcut(FirmCell* self, KeyboardShortcut* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	internal unsafe static void NoOpAsk(crs.ask* self)
	{
	}

	internal unsafe static void NoOpAsl(crs.asl* self)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualAsk(crs.asm* self, crs.ask* other)
	{
		return !jjj(self, other);
	}

	/// <summary>
	/// Stores p in the first 8 bytes; like the other Set methods, it overwrites any earlier pointer
	/// without releasing it.
	/// </summary>
	internal unsafe static GateRecord* SetPostCommandHandler(GateRecord* self, IPostCommandHandler* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	internal unsafe static ExternalCommand* GetExternalCommand(asn* self)
	{
		return (ExternalCommand*)(*(long*)self);
	}

	internal unsafe static SpoolRecord* SetDropHandler(SpoolRecord* self, IDropHandler* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	/// <summary>
	/// Treats the pointer stored at self as the start of an array of 8-byte slots and returns the
	/// address of slot n. For example, a stored base of 0x1000 and n 3 give 0x1018. No bounds check
	/// is made, and a negative n moves backwards.
	/// </summary>
	internal unsafe static asn* OffsetAsn(asy* self, int n)
	{
		return (asn*)(n * 8L + *(long*)self);
	}

	internal unsafe static void* DeleteManifest(AddInManifest* self, uint flags)
	{
		mjk(self);
		if ((flags & 1) != 0)
		{
			@delete((void*)self, 48uL);
		}
		return (void*)self;
	}

	internal unsafe static std.are* ResetAre(std.are* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static std.ard* ResetArd(std.ard* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static atf* SetExternalApplication(atf* self, ExternalApplication* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	internal unsafe static std.ati** AsAtiPointerPointer(crs.ath* self)
	{
		return (std.ati**)(long)self;
	}

	internal unsafe static std.ati* GetAti(crs.ath* self)
	{
		return (std.ati*)(*(long*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasAti(crs.ath* self)
	{
		return *(long*)self != 0;
	}

	internal unsafe static void NoOpAtk(crs.atk* self)
	{
	}

	internal unsafe static void NoOpAsm(crs.asm* self)
	{
	}

	internal unsafe static std.atl* ResetAtl(std.atl* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static asn* SetExternalCommand(asn* self, ExternalCommand* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	internal unsafe static Read* GetRead(asr* self)
	{
		return (Read*)(*(long*)self);
	}

	internal unsafe static DP* GetDataPoint(ass* self)
	{
		return (DP*)(*(long*)self);
	}

	internal unsafe static std.atj** AsAtjPointerPointer(crs.asx* self)
	{
		return (std.atj**)(long)self;
	}

	internal unsafe static std.atj* GetAtj(crs.asx* self)
	{
		return (std.atj*)(*(long*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasAtj(crs.asx* self)
	{
		return *(long*)self != 0;
	}

	internal unsafe static asn* GetAsnFromAsy(asy* self)
	{
		return (asn*)(*(long*)self);
	}

	/// <summary>
	/// Stores only the node pointer; the list is dropped, so EqualArd compares positions by node
	/// address alone.
	/// </summary>
	internal unsafe static std.are* InitAre(std.are* self, std.atq* node, std.atr* list)
	{
		*(long*)self = (long)node;
		return self;
	}

	internal unsafe static std.ard* InitArd(std.ard* self, std.atq* node, std.atr* list)
	{
		*(long*)self = (long)node;
		return self;
	}

	/// <summary>
	/// Copies count eight-byte units with memmove, which handles overlapping source and target;
	/// count 3 moves 24 bytes. The trivial flag does not change the copy, and the Alt version below
	/// is identical.
	/// </summary>
	internal unsafe static void CopyEightByteBlocks(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool trivial)
	{
		memmove(toObj, fromObj, count * 8);
	}

	internal unsafe static void CopyEightByteBlocksAlt(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool trivial)
	{
		memmove(toObj, fromObj, count * 8);
	}

	internal unsafe static void NoOpAtz(crs.atz* self)
	{
	}

	internal unsafe static std.ati** AsAtiPointerPointerAlt(crs.ath* self)
	{
		return (std.ati**)(long)self;
	}

	/// <summary>
	/// Works like ReleaseZq: a non-zero stored pointer goes to jmx, then to mis, and the slot is
	/// zeroed. A zero slot is left as is.
	/// </summary>
	internal unsafe static void ReleaseAth(crs.ath* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			long num2 = (long)num;
			jmx(num2);
			mis((void*)(*(long*)self));
			*(long*)self = 0L;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualArd(std.ard* self, std.ard* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	internal unsafe static std.atl* InitAtl(std.atl* self, std.atq* _Pnode, std.atr* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static std.atj** AsAtjPointerPointerAlt(crs.asx* self)
	{
		return (std.atj**)(long)self;
	}

	internal unsafe static void DeallocateAti(crs.aub* _Al, std.ati* _Ptr, uint _Count)
	{
		mis((void*)_Ptr);
	}

	/// <summary>
	/// Same move as MovePointer, for an ExternalApplication slot: moving a slot onto itself keeps
	/// the pointer, and self's old value is overwritten without release.
	/// </summary>
	internal unsafe static atf* MoveExternalApplication(atf* self, atf* source)
	{
		ExternalApplication* ptr = (ExternalApplication*)(*(long*)source);
		*(long*)source = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	internal unsafe static crs.aub* AsAubFromAth(crs.ath* self)
	{
		return (crs.aub*)(long)self;
	}

	internal unsafe static void NoOpAub(crs.aub* self)
	{
	}

	internal unsafe static crs.aub* IdentityAub(crs.aub* self)
	{
		return self;
	}

	/// <summary>
	/// Same move for an ExternalCommand slot.
	/// </summary>
	internal unsafe static asn* MoveExternalCommand(asn* self, asn* source)
	{
		ExternalCommand* ptr = (ExternalCommand*)(*(long*)source);
		*(long*)source = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	/// <summary>
	/// Hands the stored application to the caller and zeroes the slot.
	/// </summary>
	internal unsafe static ExternalApplication* TakeExternalApplication(atf* self)
	{
		ExternalApplication* result = (ExternalApplication*)(*(long*)self);
		*(long*)self = 0L;
		return result;
	}

	internal unsafe static void DeallocateRawAub(crs.aub* self, void* p, uint count)
	{
		mis(p);
	}

	internal unsafe static ExternalCommand* TakeExternalCommand(asn* self)
	{
		long result = *(long*)self;
		*(long*)self = 0L;
		return (ExternalCommand*)result;
	}

	/// <summary>
	/// Fills a local Guid through jgt and copies it to managedObj only afterwards, so if jgt
	/// throws, the caller's value stays as it was.
	/// </summary>
	internal unsafe static void ConvertGuid(GUIDvalue* nativeObj, ref Guid managedObj)
	{
		Guid guid = default(Guid);
		jgt(nativeObj, ref guid);
		managedObj = guid;
	}

	/// <summary>
	/// Hands jmb the managed collection, the native target, the parameter name used for null checks
	/// and the function id. The pairCol reference starts null, and its value after the call is
	/// discarded.
	/// </summary>
	internal unsafe static void ConvertStringCollection(ICollection<string> managedObj, crs_impl.asi* nativeObj, AString* nullNotAllowedParamName, Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy functionIdProxy)
	{
		ICollection<string> pairCol = null;
		jmb(managedObj, ref pairCol, nativeObj, nullNotAllowedParamName, functionIdProxy);
	}

	internal unsafe static asn* IdentityAsn(asn* _Arg)
	{
		return _Arg;
	}
}
