/*
 * Static helpers that bridge managed code and native objects reached through raw pointers. Most
 * take a pointer to a small native holder (a slot, link or handle) and then read, write, transfer
 * or destroy whatever the holder's first field points to. Slot helpers mostly follow one ownership
 * pattern. Set stores a pointer, Take returns it and nulls the slot, Release destroys and frees it
 * and then nulls the slot, and Move hands it from one slot to another. Destroy helpers run a
 * teardown routine and free the storage only when bit 1 of flags is set. Converters turn native
 * element ids, strings, external events and handlers into managed proxies or wrappers and back,
 * with null mapping to null.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
    /// <summary>
    /// Writes nativePath into the first pointer-sized field of b. Whatever b held there before is
    /// overwritten without being released.
    /// </summary>
    internal static unsafe void SetNativePath(Gdiplus.GraphicsPath* b, Gdiplus.GpPath* nativePath) {
        *(Gdiplus.GpPath**)b = nativePath;
    }

    /// <summary>
    /// Calls ikk and then ikl, in that order. It returns the same pointer it received, so the call
    /// can be used where an initialized object pointer is expected.
    /// </summary>
    internal static unsafe ATL.ATLImplementationDetails.CImageStaticInitializer* InitializeImageStatics(ATL.ATLImplementationDetails.CImageStaticInitializer* b) {
        ikk();
        ikl();
        return b;
    }

    internal static unsafe void InitializeGdiPlus(ATL.CImage.CInitGDIPlus* b) {
        iks(b);
    }

    /// <summary>
    /// Treats EoaType as a single 32-bit int and stores type in its first four bytes. It returns b
    /// so calls can be chained.
    /// </summary>
    internal static unsafe EoaType* SetEoaType(EoaType* b, int type) {
        *(int*)b = type;
        return b;
    }

    internal static unsafe void ResetStreamBuffer(std.StreamBuffer* b) {
        ilg((std.StreamState*)b);
    }

    /// <summary>
    /// Despite the name, nothing is destroyed here. The slot's page pointer is returned and the
    /// slot is set to null, so the caller becomes responsible for the page.
    /// </summary>
    internal static unsafe APIUIUnmanaged.CustomOptionsPage* ReleaseOptionsPage(OptionsPageHandle* b) {
        APIUIUnmanaged.CustomOptionsPage* page = *(APIUIUnmanaged.CustomOptionsPage**)b;
        *(APIUIUnmanaged.CustomOptionsPage**)b = null;
        return page;
    }

    /// <summary>
    /// Overwrites the slot with p without releasing any page it held before. The caller must have
    /// taken or released the old page first, or that page is lost.
    /// </summary>
    internal static unsafe OptionsPageHandle* AssignOptionsPage(OptionsPageHandle* b, APIUIUnmanaged.CustomOptionsPage* p) {
        *(APIUIUnmanaged.CustomOptionsPage**)b = p;
        return b;
    }

    internal static unsafe void ClearStreamState(std.StreamState* b) {
        ilg(b);
    }

    [SpecialName]
    internal static unsafe FxHandle* AssignFxHandle(FxHandle* b, FxHandle* other) {
        return b;
    }

    [SpecialName]
    internal static unsafe FwHandle* AssignFwHandle(FwHandle* b, FwHandle* other) {
        return b;
    }

    internal static unsafe IhHandle* ConvertToIhHandle(IhLink* b) {
        return (IhHandle*)mcx((ProxyLink*)b);
    }

    internal static unsafe IiHandle* ConvertToIiHandle(IiLink* b) {
        return (IiHandle*)mcx((ProxyLink*)b);
    }

    internal static unsafe std.StreamBuffer* ForwardStreamBuffer(std.StreamBuffer* _Arg) {
        return _Arg;
    }

    internal static unsafe void ReleaseTabInfo(CMFCRestoredTabInfo* b) {
        mdj((ATL.fl*)b);
    }

    [SpecialName]
    internal static unsafe std.NativeRef* AssignMemoryMarker(std.NativeRef* b, std.NativeRef* other) {
        return b;
    }

    /// <summary>
    /// Converts a Win32 error code into an HRESULT in the same way as the Windows macro of that
    /// name.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) {
        uint result;
        // Casting to int makes 0 and every value with the high bit set (already an HRESULT) pass
        // through unchanged. For example, 0 returns 0.
        if ((int)x <= 0) {
            result = x;
        } else {
            // Keeps the low 16 bits and ORs in 0x80070000, which sets the failure bit and the
            // Win32 facility. For example, x = 5 gives 0x80070005, returned as -2147024891.
            result = (uint)((int)(x & 65535) | -2147024896);
        }

        return (int)result;
    }

    /// <summary>
    /// Allocates nSize bytes through the native new operator. Memory obtained here is meant to be
    /// returned through FreeMemory, which calls the matching delete.
    /// </summary>
    internal static unsafe void* AllocateMemory(ulong nSize) {
        return @new(nSize);
    }

    internal static unsafe void delete(void* pointer, void* place, bd.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Placement form: nothing is allocated, and the caller's address _Where is returned so an
    /// object can be built in storage the caller already owns. size and tag are not read.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, bd.__clr_placement_new_t tag) {
        return _Where;
    }

    internal static unsafe void FreeMemory(void* p) {
        delete(p);
    }

    internal static unsafe void OnDocumentChanging(APIDropHandlerFirewall* b, ADocument* pOldADoc, ADocument* pNewADoc) {
    }

    internal static unsafe void OnDocumentChanged(APIDropHandlerFirewall* b, ADocument* pOldADoc, ADocument* pNewADoc) {
    }

    internal static unsafe void ReleaseProxyLink(ProxyLink2* b) {
        mfq((ProxyLink*)b);
    }

    /// <summary>
    /// Builds a fresh ElementIdProxy on every call from the value mfp produces for the native id.
    /// managedObj is replaced, never updated in place.
    /// </summary>
    internal static unsafe void ConvertNativeElementIdToProxy(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj) {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(mfp(nativeObj));
    }

    internal static unsafe SiftLayer* SetSiftLayer(SiftLayer* b, SiftLayerEnums siftLayer) {
        *(int*)b = (int)siftLayer;
        return b;
    }

    internal static unsafe WfHandle* InitializeWfHandle(WfHandle* b) {
        *(void**)b = null;
        return b;
    }

    internal static unsafe long GetInt64Value(Int64Wrapper* b) {
        return *(long*)b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRestrictedElementAllowed(RestrictDocumentChangeSetter* b, ElementId elementId) {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDocumentChangeRestricted(RestrictDocumentChangeSetter* b, ElementId elementId) {
        return false;
    }

    internal static unsafe WyHandle* InitializeWyHandle(WyHandle* b) {
        *(void**)b = null;
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDropHandlerBridge(Autodesk.Revit.UI.IDropHandlerBridge* b) {
        return iom(b) != null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandle(ProxyHandle* b) {
        // The holder stores a GCHandle as a 64-bit integer. The handle is rebuilt from it and
        // freed, then the field is zeroed so the freed handle cannot be reused. A zero field makes
        // GCHandle.FromIntPtr throw, so this must not run twice on the same holder.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)b));
        handle.Free();
        *(long*)b = 0L;
    }

    [SpecialName]
    internal static unsafe ProxyHandle* CopyGcHandle(ProxyHandle* b, ProxyHandle* r) {
        // Does not share r's handle. A second, independent normal GCHandle is allocated to the
        // same target and stored in b. Each holder must therefore be freed separately with
        // FreeGcHandle.
        GCHandle source = GCHandle.FromIntPtr(new IntPtr(*(long*)r));
        IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target));
        *(long*)b = copy.ToInt64();
        return b;
    }

    internal static unsafe ProxyHandle* AllocGcHandle(ProxyHandle* b, object t) {
        // GCHandle.Alloc with no type gives a normal handle, which keeps t alive until
        // FreeGcHandle is called on this holder. Any value previously in b is overwritten.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)b = handle.ToInt64();
        return b;
    }

    /// <summary>
    /// When the slot is non-empty, the value is torn down with mel and then disposed with meb. The
    /// slot is nulled in every case, so a second call finds null and does nothing.
    /// </summary>
    internal static unsafe void ReleaseSpecialParameterValue(GorseBlock* b) {
        SpecialParameterValue* pvt = *(SpecialParameterValue**)b;
        if (pvt != null) {
            mel(pvt);
            meb(pvt);
        }

        *(SpecialParameterValue**)b = null;
    }

    /// <summary>
    /// Follows the same pattern as ReleaseSpecialParameterValue, with mek for teardown and mdx for
    /// disposal. The slot ends up null whether or not it held a value.
    /// </summary>
    internal static unsafe void ReleaseDoubleParameterValue(DoubleParameterSlot* b) {
        DoubleParameterValue* pvt = *(DoubleParameterValue**)b;
        if (pvt != null) {
            mek(pvt);
            mdx(pvt);
        }

        *(DoubleParameterValue**)b = null;
    }

    /// <summary>
    /// Runs mej on the message and then frees it with a sized delete of 176 bytes. As in the other
    /// Release helpers, the slot is cleared afterwards.
    /// </summary>
    internal static unsafe void ReleaseFailureMessage(FailureMessageHandle* b) {
        FailureMessage* pvt = *(FailureMessage**)b;
        if (pvt != null) {
            mej(pvt);
            delete(pvt, 176ul);
        }

        *(FailureMessage**)b = null;
    }

    /// <summary>
    /// Reading o before clearing it keeps the move correct even when b and o are the same slot: o
    /// is nulled and then gets pvt back. Whatever b held before is overwritten without being
    /// released.
    /// </summary>
    internal static unsafe FailureMessageHandle* MoveFailureMessage(FailureMessageHandle* b, FailureMessageHandle* o) {
        FailureMessage* pvt = *(FailureMessage**)o;
        *(FailureMessage**)o = null;
        *(FailureMessage**)b = pvt;
        return b;
    }

    internal static unsafe void ResetYnState(std.YnState* b) {
        ipw(b);
    }

    /// <summary>
    /// b is nulled before iqa runs, so iqa sees an empty target rather than uninitialized memory.
    /// </summary>
    internal static unsafe WkHandle* CopyWkHandle(WkHandle* b, WkHandle* other) {
        *(void**)b = null;
        iqa(b, other);
        return b;
    }

    internal static unsafe void ReleaseWiHandle(crs.WiHandle* b) {
    }

    [SpecialName]
    internal static unsafe VvHandle* AssignVvHandle(VvHandle* b, VvHandle* other) {
        return b;
    }

    /// <summary>
    /// Reads the object behind wp through mcx. A non-null result is converted with mcy, and the
    /// result, or null, is stored into b with mem. The source link wp is not modified.
    /// </summary>
    internal static unsafe ProxyLink2* CopyProxyLink(ProxyLink2* b, ProxyLink2* wp) {
        APIDropHandlerFirewall* ptr = (APIDropHandlerFirewall*)mcx((ProxyLink*)wp);
        ReferenceableClass* referenceable;
        if (ptr != null) {
            referenceable = mcy((ReferenceableClass*)ptr);
        } else {
            referenceable = null;
        }

        mem((ProxyLink*)b, referenceable);
        return b;
    }

    /// <summary>
    /// Bit 1 of flags decides whether storage is freed after mel, and bit 4 chooses how. Tracing
    /// the flags: 0 runs only mel and keeps the memory, 1 runs mel and then meb, and 5 runs mel and
    /// then a sized delete of 32 bytes. The object pointer is returned in every case.
    /// </summary>
    internal static unsafe void* DestroySpecialParameterValue(SpecialParameterValue* b, uint flags) {
        mel(b);
        if ((flags & 1) != 0) {
            if ((flags & 4) == 0) {
                meb(b);
            } else {
                delete(b, 32ul);
            }
        }

        return b;
    }

    /// <summary>
    /// Uses the same flag handling as DestroySpecialParameterValue: mek always runs, bit 1 enables
    /// freeing, and bit 4 picks delete over mdx.
    /// </summary>
    internal static unsafe void* DestroyDoubleParameterValue(DoubleParameterValue* b, uint flags) {
        mek(b);
        if ((flags & 1) != 0) {
            if ((flags & 4) == 0) {
                mdx(b);
            } else {
                delete(b, 32ul);
            }
        }

        return b;
    }

    /// <summary>
    /// Only bit 1 is checked. When it is set, the message is freed with a 176-byte sized delete;
    /// otherwise only mej runs and the memory stays with the caller.
    /// </summary>
    internal static unsafe void* DestroyFailureMessage(FailureMessage* b, uint flags) {
        mej(b);
        if ((flags & 1) != 0) {
            delete(b, 176ul);
        }

        return b;
    }

    /// <summary>
    /// Copies count elements of 8 bytes each; count = 3 moves 24 bytes. memmove handles overlapping
    /// ranges, so the copy direction does not depend on reverse.
    /// </summary>
    internal static unsafe void CopyPointerArray(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool reverse) {
        memmove(toObj, fromObj, 8 * count);
    }

    /// <summary>
    /// Transfers ownership out: the caller receives the message pointer, and the holder is left
    /// empty so a later Release will not free it.
    /// </summary>
    internal static unsafe FailureMessage* TakeFailureMessage(FailureMessageHandle* b) {
        FailureMessage* pvt = *(FailureMessage**)b;
        *(FailureMessage**)b = null;
        return pvt;
    }

    internal static unsafe void ReleaseYsHandle(crs.YsHandle* b) {
    }

    /// <summary>
    /// Reads the firewall object through mcx without changing the link.
    /// </summary>
    internal static unsafe APIDropHandlerFirewall* GetDropHandlerFirewall(ProxyLink2* b) {
        return (APIDropHandlerFirewall*)mcx((ProxyLink*)b);
    }

    /// <summary>
    /// A non-null ptr is converted with mcy before it is stored into the link with mem. A null ptr
    /// is stored as a null referenceable, which leaves the link empty.
    /// </summary>
    internal static unsafe void SetDropHandlerFirewall(ProxyLink2* b, APIDropHandlerFirewall* ptr) {
        ReferenceableClass* referenceable;
        if (ptr != null) {
            referenceable = mcy((ReferenceableClass*)ptr);
        } else {
            referenceable = null;
        }

        mem((ProxyLink*)b, referenceable);
    }

    /// <summary>
    /// Runs mef, and when bit 1 of flags is set also frees the holder with a sized delete of 48
    /// bytes.
    /// </summary>
    internal static unsafe void* DestroyGRepHolder(GRepHolder* b, uint flags) {
        mef(b);
        if ((flags & 1) != 0) {
            delete(b, 48ul);
        }

        return b;
    }

    /// <summary>
    /// The third parameter is not read. The pointer moves from the source slot o into b, o is
    /// cleared, and b's previous content is overwritten.
    /// </summary>
    internal static unsafe GableTag* MoveDoubleParameterValue(GableTag* b, DoubleParameterSlot* o, void** unused) {
        DoubleParameterValue* pvt = *(DoubleParameterValue**)o;
        *(DoubleParameterValue**)o = null;
        *(DoubleParameterValue**)b = pvt;
        return b;
    }

    /// <summary>
    /// Has the same move semantics as MoveDoubleParameterValue, applied to SpecialParameterValue
    /// slots.
    /// </summary>
    internal static unsafe GableTag* MoveSpecialParameterValue(GableTag* b, GorseBlock* o, void** unused) {
        SpecialParameterValue* pvt = *(SpecialParameterValue**)o;
        *(SpecialParameterValue**)o = null;
        *(SpecialParameterValue**)b = pvt;
        return b;
    }

    /// <summary>
    /// Passes null as the conversion parameter to imw, unlike ConvertManagedStringToNative, which
    /// forwards the caller's convParam.
    /// </summary>
    internal static unsafe void ConvertStringToAString(string managedObj, AString* nativeObj) {
        imw(managedObj, nativeObj, null);
    }

    /// <summary>
    /// Goes through an ElementIdProxy first, then maps that proxy to the public ElementId type
    /// through ConvertElementIdProxyToPublicCore.
    /// </summary>
    internal static unsafe void ConvertNativeElementId(ElementId* nativeObj, ref Autodesk.Revit.DB.ElementId managedObj) {
        ConvertElementIdProxyToPublicCore(new Autodesk.Revit.Proxy.DB.ElementIdProxy(mfp(nativeObj)), ref managedObj);
    }

    internal static unsafe SpecialParameterValue* TakeSpecialParameterValue(GorseBlock* b) {
        SpecialParameterValue* num = *(SpecialParameterValue**)b;
        *(SpecialParameterValue**)b = null;
        return num;
    }

    internal static unsafe GorseBlock* SetSpecialParameterValue(GorseBlock* b, SpecialParameterValue* p) {
        *(SpecialParameterValue**)b = p;
        return b;
    }

    internal static unsafe DoubleParameterValue* TakeDoubleParameterValue(DoubleParameterSlot* b) {
        DoubleParameterValue* num = *(DoubleParameterValue**)b;
        *(DoubleParameterValue**)b = null;
        return num;
    }

    internal static unsafe DoubleParameterSlot* SetDoubleParameterValue(DoubleParameterSlot* b, DoubleParameterValue* p) {
        *(DoubleParameterValue**)b = p;
        return b;
    }

    internal static unsafe double* ForwardDoublePointer(double* _Arg) {
        return _Arg;
    }

    internal static unsafe Err* ForwardErrPointer(Err* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// The proxy receives the same string reference as managedObj before the native AString is
    /// filled.
    /// </summary>
    internal static unsafe void ConvertStringWithProxy(string managedObj, ref string proxyObj, AString* nativeObj) {
        proxyObj = managedObj;
        imw(managedObj, nativeObj, null);
    }

    /// <summary>
    /// Produces both representations from one native id: the proxy is stored in proxyObj, and that
    /// same proxy instance is then mapped to the public ElementId.
    /// </summary>
    internal static unsafe void ConvertElementIdWithProxy(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy proxyObj, ref Autodesk.Revit.DB.ElementId managedObj) {
        Autodesk.Revit.Proxy.DB.ElementIdProxy elementIdProxy = new Autodesk.Revit.Proxy.DB.ElementIdProxy(mfp(nativeObj));
        proxyObj = elementIdProxy;
        ConvertElementIdProxyToPublicCore(elementIdProxy, ref managedObj);
    }

    internal static void CopyStringToProxy(string pPublicObj, ref string pProxyObj) {
        pProxyObj = pPublicObj;
    }

    internal static unsafe void ConvertManagedStringToNative(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam) {
        imw(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertNativeElementIdOut(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj) {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(mfp(nativeObj));
    }

    internal static void ConvertElementIdProxyToPublic(Autodesk.Revit.Proxy.DB.ElementIdProxy pProxyObj, ref Autodesk.Revit.DB.ElementId pPublicObj) {
        ConvertElementIdProxyToPublicCore(pProxyObj, ref pPublicObj);
    }

    internal static void CopyStringToProxyTagged(string publicObj, ref string proxyObj, _api_publictype_tag_implicit tag) {
        proxyObj = publicObj;
    }

    internal static unsafe void ConvertStringToNativeTagged(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_astring tag) {
        imw(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertNativeElementIdTagged(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, _api_proxytype_tag_elementid tag) {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(mfp(nativeObj));
    }

    internal static void ConvertElementIdProxyToPublicTagged(Autodesk.Revit.Proxy.DB.ElementIdProxy pProxyObj, ref Autodesk.Revit.DB.ElementId pPublicObj, _api_publictype_tag_commontype tag) {
        ConvertElementIdProxyToPublicCore(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Shared mapping for all the ElementId proxy-to-public overloads.
    /// </summary>
    internal static void ConvertElementIdProxyToPublicCore(Autodesk.Revit.Proxy.DB.ElementIdProxy pProxyObj, ref Autodesk.Revit.DB.ElementId pPublicObj) {
        // A null proxy always yields a null public object.
        if ((object)pProxyObj == null) {
            pPublicObj = null;
        } else {
            // Looks up a factory for this proxy in PublicAPIRuntimeMap. If no factory is found,
            // pPublicObj keeps whatever value the caller passed in.
            PublicAPICreator publicAPICreator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
            if (publicAPICreator != null) {
                // The cast with as yields null if the factory returns something that is not an
                // ElementId.
                pPublicObj = publicAPICreator(pProxyObj) as Autodesk.Revit.DB.ElementId;
            }
        }
    }

    /// <summary>
    /// The byte count is passed as both the destination size and the copy length of iri; count = 5
    /// gives 40 bytes for each.
    /// </summary>
    internal static unsafe void CopyPointerBlock(void* toObj, void* fromObj, ulong count) {
        ulong num = count * 8;
        iri(toObj, num, fromObj, num);
    }

    internal static unsafe void ReleaseBlock(ulong size, void* block) {
    }

    internal static unsafe void delete(void* pointer, void* place, d.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, d.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Runs irp, and when bit 1 of flags is set also frees the firewall with a sized delete of 56
    /// bytes.
    /// </summary>
    internal static unsafe void* DestroyDropHandlerFirewall(APIDropHandlerFirewall* b, uint flags) {
        irp(b);
        if ((flags & 1) != 0) {
            delete(b, 56ul);
        }

        return (void*)b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsUndoCommitPending(UndoCommitPhaseCore* b) {
        return false;
    }

    internal static unsafe void ReleaseZsHandle(ZsHandle* b) {
        mfq((ProxyLink*)b);
    }

    internal static unsafe PebbleTag* ClearAesHandle(PebbleTag* b) {
        *(void**)b = null;
        return b;
    }

    /// <summary>
    /// Reads the link through mfv, whereas GetDropHandlerFirewall reads it through mcx.
    /// </summary>
    internal static unsafe APIDropHandlerFirewall* GetDropHandlerFirewallFromLink(ProxyLink2* b) {
        return (APIDropHandlerFirewall*)mfv((ProxyLink*)b);
    }

    internal static unsafe ProxyLink2* AssignDropHandlerFirewallLink(ProxyLink2* b, APIDropHandlerFirewall* ptr) {
        ReferenceableClass* referenceable;
        if (ptr != null) {
            referenceable = mcy((ReferenceableClass*)ptr);
        } else {
            referenceable = null;
        }

        mem((ProxyLink*)b, referenceable);
        return b;
    }

    /// <summary>
    /// Converts ptr exactly as SetDropHandlerFirewall does, but stores the result with mcz instead
    /// of mem.
    /// </summary>
    internal static unsafe ProxyLink2* SetDropHandlerFirewallWeakLink(ProxyLink2* b, APIDropHandlerFirewall* ptr) {
        ReferenceableClass* referenceable;
        if (ptr != null) {
            referenceable = mcy((ReferenceableClass*)ptr);
        } else {
            referenceable = null;
        }

        mcz((ProxyLink*)b, referenceable);
        return b;
    }

    /// <summary>
    /// Returns the stored pointer without clearing it, so the holder keeps ownership.
    /// GetTransactionPhaseValue below does the same.
    /// </summary>
    internal static unsafe TransactionPhase* GetTransactionPhase(PebbleTag* b) {
        return *(TransactionPhase**)b;
    }

    internal static unsafe TransactionPhase* GetTransactionPhaseValue(PebbleTag* b) {
        return *(TransactionPhase**)b;
    }

    internal static unsafe APIDropHandlerFirewall* GetDropHandlerFirewallLink(ProxyLink2* b) {
        return (APIDropHandlerFirewall*)mfv((ProxyLink*)b);
    }

    /// <summary>
    /// mgf decides whether the native handler can be bridged. If it can, the managed handler comes
    /// from iom; otherwise the result is null.
    /// </summary>
    internal static unsafe void ConvertDropHandlerToManaged(IDropHandler* nativeObj, ref Autodesk.Revit.UI.IDropHandler managedObj) {
        if (mgf(nativeObj)) {
            managedObj = iom((Autodesk.Revit.UI.IDropHandlerBridge*)nativeObj);
            return;
        }

        managedObj = null;
    }

    /// <summary>
    /// Stores the critical section in b before entering it, so LeaveCriticalBlock can find it
    /// later. EnterCriticalSection blocks until the calling thread owns the section and can be
    /// re-entered by the same thread.
    /// </summary>
    internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* b, _RTL_CRITICAL_SECTION* cs) {
        *(_RTL_CRITICAL_SECTION**)b = cs;
        EnterCriticalSection(cs);
        return b;
    }

    /// <summary>
    /// Must be paired with exactly one earlier EnterCriticalBlock on the same b, since it leaves
    /// the section that call stored.
    /// </summary>
    internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* b) {
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)b);
    }

    internal static unsafe void ReleaseRawPointer(void* pointer) {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasExternalEventHandlerBridge(Autodesk.Revit.UI.IExternalEventHandlerBridge* b) {
        return isy(b) != null;
    }

    /// <summary>
    /// Takes the event out of the slot, leaving null behind so the slot no longer refers to it.
    /// </summary>
    internal static unsafe ExternalEvent* TakeExternalEvent(ExternalEventSlot* b) {
        ExternalEvent* holder = *(ExternalEvent**)b;
        *(ExternalEvent**)b = null;
        return holder;
    }

    internal static unsafe BeaconTag* SetExternalEventHandler(BeaconTag* b, IExternalEventHandler* p) {
        *(IExternalEventHandler**)b = p;
        return b;
    }

    internal static unsafe ExternalEvent* GetExternalEvent(ExternalEventLink* b) {
        return (ExternalEvent*)mcx((ProxyLink*)b);
    }

    /// <summary>
    /// Stores a non-null event into the link with mcz after converting it through mcy; a null ptr
    /// stores null.
    /// </summary>
    internal static unsafe ExternalEventLink* SetExternalEventLink(ExternalEventLink* b, ExternalEvent* ptr) {
        ReferenceableClass* referenceable;
        if (ptr != null) {
            referenceable = mcy((ReferenceableClass*)ptr);
        } else {
            referenceable = null;
        }

        mcz((ProxyLink*)b, referenceable);
        return b;
    }

    /// <summary>
    /// Runs mfq on the link, and when bit 1 of flags is set also frees the link itself with an
    /// 8-byte sized delete.
    /// </summary>
    internal static unsafe void* DestroyExternalEventLink(ExternalEventLink* b, uint flags) {
        mfq((ProxyLink*)b);
        if ((flags & 1) != 0) {
            delete(b, 8ul);
        }

        return b;
    }

    internal static unsafe void ReleaseExternalEventLink(ExternalEventLink* b) {
        mfq((ProxyLink*)b);
    }

    internal static void ConvertApplicationExceptionProxy(Autodesk.Revit.Proxy.Exceptions.ApplicationExceptionProxy pProxyObj, ref Autodesk.Revit.Exceptions.ApplicationException pPublicObj) {
        ConvertApplicationExceptionProxyCore(pProxyObj, ref pPublicObj);
    }

    internal static void ConvertApplicationExceptionProxyTagged(Autodesk.Revit.Proxy.Exceptions.ApplicationExceptionProxy pProxyObj, ref Autodesk.Revit.Exceptions.ApplicationException pPublicObj, _api_publictype_tag_commontype tag) {
        ConvertApplicationExceptionProxyCore(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Has the same shape as ConvertElementIdProxyToPublicCore: a null proxy gives null, a missing
    /// factory leaves pPublicObj untouched, and a result of the wrong type becomes null.
    /// </summary>
    internal static void ConvertApplicationExceptionProxyCore(Autodesk.Revit.Proxy.Exceptions.ApplicationExceptionProxy pProxyObj, ref Autodesk.Revit.Exceptions.ApplicationException pPublicObj) {
        if ((object)pProxyObj == null) {
            pPublicObj = null;
        } else {
            PublicAPICreator publicAPICreator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
            if (publicAPICreator != null) {
                pPublicObj = publicAPICreator(pProxyObj) as Autodesk.Revit.Exceptions.ApplicationException;
            }
        }
    }

    internal static unsafe void* PlacementNewSimple(ulong _Size, void* _Where) {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ai.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ai.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// An empty slot gives a null managed wrapper and is left as it is. Otherwise the slot is
    /// cleared first and the wrapper is built with true, so the native event now lives only in the
    /// wrapper.
    /// </summary>
    internal static unsafe void TakeExternalEventManaged(ExternalEventSlot* nativeObj, ref Autodesk.Revit.UI.ExternalEvent managedObj) {
        ExternalEvent* holder = *(ExternalEvent**)nativeObj;
        if (holder == null) {
            managedObj = null;
            return;
        }

        *(ExternalEvent**)nativeObj = null;
        managedObj = new Autodesk.Revit.UI.ExternalEvent(holder, true);
    }

    /// <summary>
    /// Unlike TakeExternalEventManaged, this leaves the slot untouched and builds the wrapper with
    /// false, so the slot keeps its pointer.
    /// </summary>
    internal static unsafe void BorrowExternalEvent(ExternalEventSlot* nativeObj, ref Autodesk.Revit.UI.ExternalEvent managedObj) {
        ExternalEvent* holder = *(ExternalEvent**)nativeObj;
        if (holder == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.UI.ExternalEvent(holder, false);
        }
    }

    /// <summary>
    /// Wraps a bare native pointer with false, the same flag BorrowExternalEvent uses. A null
    /// pointer yields a null wrapper.
    /// </summary>
    internal static unsafe void ConvertNativeExternalEvent(ExternalEvent* nativeObj, ref Autodesk.Revit.UI.ExternalEvent managedObj) {
        if (nativeObj == null) {
            managedObj = null;
            return;
        }

        managedObj = new Autodesk.Revit.UI.ExternalEvent(nativeObj, false);
    }

    /// <summary>
    /// A null managed event becomes a null native pointer unless convParam forbids it. A non-null
    /// event returns the native pointer the wrapper already holds.
    /// </summary>
    internal static unsafe void ConvertExternalEventToNative(Autodesk.Revit.UI.ExternalEvent managedObj, ExternalEvent** nativeObj, ManagedToNativeParameter convParam) {
        if (managedObj == null) {
            // Null is rejected only when a convParam is supplied and its Option is something other
            // than AllowNull. With a null convParam, a null event is accepted and written as null.
            if ((object)convParam != null && convParam.Option != ManagedToNativeOption.AllowNull) {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIExternalEventTypeConverter.cpp", 70, "APIExternalEventTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }

            *nativeObj = null;
        } else {
            *nativeObj = (ExternalEvent*)(void*)managedObj.getNativeObjectAsExternalEvent();
        }
    }

    internal static unsafe ExternalEvent* GetExternalEventHandle(ExternalEventSlot* b) {
        return *(ExternalEvent**)b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExternalEventEmpty(ExternalEventSlot* x, void* unused) {
        return *(ExternalEvent**)x == null;
    }

    /// <summary>
    /// Mirrors ConvertDropHandlerToManaged: mgt gates the conversion, isy supplies the managed
    /// handler, and otherwise the result is null.
    /// </summary>
    internal static unsafe void ConvertExternalEventHandlerToManaged(IExternalEventHandler* nativeObj, ref Autodesk.Revit.UI.IExternalEventHandler managedObj) {
        if (mgt(nativeObj)) {
            managedObj = isy((Autodesk.Revit.UI.IExternalEventHandlerBridge*)nativeObj);
            return;
        }

        managedObj = null;
    }

    /// <summary>
    /// Starts the count at zero by writing the first 32-bit field of the counter.
    /// </summary>
    internal static unsafe ThreadSafeReferenceCount* InitializeReferenceCount(ThreadSafeReferenceCount* b) {
        *(int*)b = 0;
        return b;
    }

    internal static unsafe void ReleaseReferenceCount(ThreadSafeReferenceCount* b) {
    }

    internal static unsafe void ReleaseAgzHandle(ProxyLinkRef* b) {
        mfq((ProxyLink*)b);
    }

    internal static unsafe void ReleaseAhaHandle(ProxyLinkHolder* b) {
        mfq((ProxyLink*)b);
    }

    /// <summary>
    /// Delegates the whole copy to ixc, viewing both holders as ProxyLinkRef. AssignAhaHandle below
    /// does the same.
    /// </summary>
    internal static unsafe ProxyLinkHolder* CopyAhaHandle(ProxyLinkHolder* b, ProxyLinkHolder* other) {
        ixc((ProxyLinkRef*)b, (ProxyLinkRef*)other);
        return b;
    }

    /// <summary>
    /// Remembers the document in b and then sets status on that document's app info through miq.
    /// EndPickStatus relies on the stored document, so both calls must use the same b.
    /// </summary>
    internal static unsafe PickStatusManager* BeginPickStatus(PickStatusManager* b, APIStatus status, ADocument* pADoc) {
        *(ADocument**)b = pADoc;
        miq(apiAppInfoForWrite(pADoc), status);
        return b;
    }

    /// <summary>
    /// Resets the status of the document saved by BeginPickStatus to default(APIStatus), which is
    /// the enum's zero value.
    /// </summary>
    internal static unsafe void EndPickStatus(PickStatusManager* b) {
        miq(apiAppInfoForWrite(*(ADocument**)b), default(APIStatus));
    }

    internal static unsafe SiftLayer* ResetSiftLayer(SiftLayer* b) {
        *(int*)b = 0;
        return b;
    }

    /// <summary>
    /// Copies only the first 32-bit field of rhs, so ElementIterationOptions is treated as a single
    /// int.
    /// </summary>
    [SpecialName]
    internal static unsafe ElementIterationOptions* AssignElementIterationOptions(ElementIterationOptions* b, ElementIterationOptions* rhs) {
        *(int*)b = *(int*)rhs;
        return b;
    }

    /// <summary>
    /// Note the argument order, source then destination: 16 bytes, which is two doubles, are copied
    /// from from into to, and to is returned.
    /// </summary>
    internal static unsafe double* vecCopy2dInline(double* from, double* to) {
        jgo(to, 16uL, from, 16uL);
        return to;
    }

    internal static unsafe AibHandle* ClearAibHandle(AibHandle* b) {
        *(void**)b = null;
        return b;
    }

    /// <summary>
    /// Maps the seven listed selection ObjectType values one-to-one onto GTargetType values.
    /// </summary>
    internal static GTargetType ConvertObjectTypeToGTargetType(Autodesk.Revit.UI.Selection.ObjectType objectType) {
        switch (objectType) {
            case Autodesk.Revit.UI.Selection.ObjectType.Nothing:
                return GTargetType.GTargetType_None;
            case Autodesk.Revit.UI.Selection.ObjectType.Element:
                return GTargetType.GTargetType_Element;
            case Autodesk.Revit.UI.Selection.ObjectType.PointOnElement:
                return GTargetType.GTargetType_Point;
            case Autodesk.Revit.UI.Selection.ObjectType.Edge:
                return GTargetType.GTargetType_Edge;
            case Autodesk.Revit.UI.Selection.ObjectType.Face:
                return GTargetType.GTargetType_Face;
            case Autodesk.Revit.UI.Selection.ObjectType.LinkedElement:
                return GTargetType.GTargetType_LinkedElement;
            case Autodesk.Revit.UI.Selection.ObjectType.Subelement:
                return GTargetType.GTargetType_Subelement;
        }

        // Any other value, such as an out-of-range integer cast to ObjectType, falls through the
        // switch and throws an ArgumentException that names objectType.
        throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIModScopeHandwritten.cpp", 114, "`anonymous-namespace'::getGTargetTypeFromObjectType"), "It is not a valid ObjectType.", nameof(objectType));
    }

    internal static unsafe AStringSlot* ClearAStringSlot(AStringSlot* b) {
        *(void**)b = null;
        return b;
    }

    internal static unsafe PickFilterSlot* ClearPickFilterSlot(PickFilterSlot* b) {
        *(void**)b = null;
        return b;
    }

    internal static unsafe SoHandle* ClearSoHandle(SoHandle* b) {
        *(void**)b = null;
        return b;
    }

    /// <summary>
    /// Runs iwa, and when bit 1 of flags is set also frees the filter with a 24-byte sized delete.
    /// </summary>
    internal static unsafe void* DestroyPickFilter(APIPickFilter* b, uint flags) {
        iwa(b);
        if ((flags & 1) != 0) {
            delete(b, 24ul);
        }

        return b;
    }

    /// <summary>
    /// Both snap helpers pass snapType straight through: this one to mhw, and SetSnapTypeEnabled to
    /// mhv.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSnapTypeEnabled(SnapType snapType) {
        return mhw(snapType);
    }

    internal static void SetSnapTypeEnabled(SnapType snapType, [MarshalAs(UnmanagedType.U1)] bool val) {
        mhv(snapType, val);
    }

    internal static unsafe SketchingProperties* GetSketchingProperties(EmberRecord* b) {
        return *(SketchingProperties**)b;
    }

    /// <summary>
    /// A held object is torn down with mhd and freed with a 96-byte sized delete. The slot is then
    /// nulled even if it was already empty.
    /// </summary>
    internal static unsafe void ReleaseSketchingProperties(EmberRecord* b) {
        SketchingProperties* holder = *(SketchingProperties**)b;
        if (holder != null) {
            mhd(holder);
            delete(holder, 96ul);
        }

        *(SketchingProperties**)b = null;
    }

    internal static unsafe EmberRecord* SetSketchingProperties(EmberRecord* b, SketchingProperties* p) {
        *(SketchingProperties**)b = p;
        return b;
    }

    internal static unsafe PointSnappingHelper* GetPointSnappingHelper(QuarryTag* b) {
        return *(PointSnappingHelper**)b;
    }

    internal static unsafe QuarryTag* SetPointSnappingHelper(QuarryTag* b, PointSnappingHelper* p) {
        *(PointSnappingHelper**)b = p;
        return b;
    }

    /// <summary>
    /// Two iterators are compared by the 64-bit position they store, not by the elements they point
    /// to.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorNotEqual(std70.IteratorA* b, std70.IteratorA* _Right) {
        return *(long*)b != *(long*)_Right;
    }

    internal static unsafe ElementId* GetIteratorElement(std70.IteratorA* b) {
        return *(ElementId**)b;
    }

    /// <summary>
    /// Copies the raw 64-bit position from an IteratorB into an IteratorA.
    /// </summary>
    internal static unsafe std70.IteratorA* AssignIteratorFrom(std70.IteratorA* b, std70.IteratorB* _Iter) {
        *(long*)b = *(long*)_Iter;
        return b;
    }

    internal static unsafe APIPickFilter* GetPickFilter(PickFilterSlot* b) {
        return *(APIPickFilter**)b;
    }

    internal static unsafe APIPickFilter* GetPickFilterValue(PickFilterSlot* b) {
        return *(APIPickFilter**)b;
    }

    /// <summary>
    /// Tears the filter down with iwa and frees it with the same 24-byte size DestroyPickFilter
    /// uses, then leaves the slot null.
    /// </summary>
    internal static unsafe void ReleasePickFilter(PickFilterSlot* b) {
        APIPickFilter* holder = *(APIPickFilter**)b;
        if (holder != null) {
            iwa(holder);
            delete(holder, 24ul);
        }

        *(APIPickFilter**)b = null;
    }

    internal static unsafe WrenKey* ClearAiwHandle(WrenKey* b) {
        *(void**)b = null;
        return b;
    }

    [SpecialName]
    internal static unsafe AdvHandle* AssignAdvHandle(AdvHandle* b, AdvHandle* other) {
        return b;
    }

    [SpecialName]
    internal static unsafe AdxHandle* AssignAdxHandle(AdxHandle* b, AdxHandle* other) {
        return b;
    }

    internal static unsafe void ResetAlfState(std.AlfState* b) {
        iyi(b);
    }

    /// <summary>
    /// Returns the string pointer to the caller and empties the slot, so ReleaseAString will no
    /// longer free it.
    /// </summary>
    internal static unsafe AString* TakeAString(AStringSlot* b) {
        AString* holder = *(AString**)b;
        *(AString**)b = null;
        return holder;
    }

    /// <summary>
    /// Runs mdn on a held string, frees it with an 8-byte sized delete, and always ends with the
    /// slot null.
    /// </summary>
    internal static unsafe void ReleaseAString(AStringSlot* b) {
        AString* holder = *(AString**)b;
        if (holder != null) {
            mdn(holder);
            delete(holder, 8ul);
        }

        *(AString**)b = null;
    }

    /// <summary>
    /// A held Pick is torn down with mhe and disposed with mgu, matching the flags-equal-1 path of
    /// DestroyPick.
    /// </summary>
    internal static unsafe void ReleasePickSlot(LinenTag* b) {
        Pick* pvt = *(Pick**)b;
        if (pvt != null) {
            mhe(pvt);
            mgu(pvt);
        }

        *(Pick**)b = null;
    }

    /// <summary>
    /// Writes into e, not b: the stored value is passed through mhp and the result becomes e's
    /// position. CopySoToIterator below copies the stored value unchanged.
    /// </summary>
    internal static unsafe std70.IteratorB* ConvertSoToIterator(SoHandle* b, std70.IteratorB* e) {
        *(long*)e = mhp(*(long*)b);
        return e;
    }

    internal static unsafe std70.IteratorB* CopySoToIterator(SoHandle* b, std70.IteratorB* e) {
        *(long*)e = *(long*)b;
        return e;
    }

    /// <summary>
    /// Clears b before calling iys so that iys starts from an empty holder.
    /// </summary>
    internal static unsafe NativeValueHandle* CopyAidHandle(NativeValueHandle* b, NativeValueHandle* other) {
        *(void**)b = null;
        iys(b, other);
        return b;
    }

    /// <summary>
    /// Runs mhd, and when bit 1 of flags is set also frees with a 96-byte sized delete, the same
    /// size ReleaseSketchingProperties uses.
    /// </summary>
    internal static unsafe void* DestroySketchingProperties(SketchingProperties* b, uint flags) {
        mhd(b);
        if ((flags & 1) != 0) {
            delete(b, 96ul);
        }

        return b;
    }

    internal static unsafe AkeHandle* ClearAkeHandle(AkeHandle* b) {
        *(void**)b = null;
        return b;
    }

    [SpecialName]
    internal static unsafe ProxyLinkHolder* AssignAhaHandle(ProxyLinkHolder* b, ProxyLinkHolder* other) {
        ixc((ProxyLinkRef*)b, (ProxyLinkRef*)other);
        return b;
    }

    /// <summary>
    /// Runs mdn, and when bit 1 of flags is set also frees with an 8-byte sized delete, matching
    /// ReleaseAString.
    /// </summary>
    internal static unsafe void* DestroyAString(AString* b, uint flags) {
        mdn(b);
        if ((flags & 1) != 0) {
            delete(b, 8ul);
        }

        return b;
    }

    /// <summary>
    /// Uses the same flags scheme as DestroySpecialParameterValue: 1 disposes through mgu, and 5
    /// uses a 48-byte sized delete instead.
    /// </summary>
    internal static unsafe void* DestroyPick(Pick* b, uint flags) {
        mhe(b);
        if ((flags & 1) != 0) {
            if ((flags & 4) == 0) {
                mgu(b);
            } else {
                delete(b, 48ul);
            }
        }

        return b;
    }

    /// <summary>
    /// Each element is 24 bytes, so count = 2 moves 48 bytes. reverse is not read.
    /// </summary>
    internal static unsafe void CopyStructArray(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool reverse) {
        memmove(toObj, fromObj, 24 * count);
    }

    /// <summary>
    /// Each element is three 8-byte doubles; count = 4 gives 96 bytes, passed to jgo as both the
    /// capacity and the length.
    /// </summary>
    internal static unsafe void CopyTripleDoubleArray(void* toObj, void* fromObj, ulong count) {
        ulong num = count * 3 * 8;
        jgo(toObj, num, fromObj, num);
    }

    internal static unsafe void ReleaseBuffer(ulong count, void* buffer) {
    }

    internal static unsafe void ReleaseRawBuffer(ulong count, void* buffer) {
    }

    /// <summary>
    /// Copies count 8-byte values with memmove, which handles overlapping ranges. reverse is not
    /// read.
    /// </summary>
    internal static unsafe void CopyLongArray(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool reverse) {
        memmove(toObj, fromObj, 8 * count);
    }

    internal static unsafe ElementId* GetIteratorTarget(std70.IteratorB* b) {
        return *(ElementId**)b;
    }

    /// <summary>
    /// Points the iterator at _Ptr and returns the iterator so the call can be chained.
    /// </summary>
    internal static unsafe std70.IteratorB* SetIteratorTarget(std70.IteratorB* b, ElementId* _Ptr) {
        *(ElementId**)b = _Ptr;
        return b;
    }

    /// <summary>
    /// The exact negation of IsIteratorNotEqual, again comparing only the stored 64-bit positions.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqual(std70.IteratorA* b, std70.IteratorA* _Right) {
        return *(long*)b == *(long*)_Right;
    }

    internal static unsafe void ReleaseAmlHandle(crs.AmlHandle* b) {
    }

    /// <summary>
    /// Reinterprets the slot's own address as a pointer-to-pointer without dereferencing it, so a
    /// caller can write the slot through the result.
    /// </summary>
    internal static unsafe std.AalHandle** CastZqToAal(crs.ZqSlot* b) {
        return (std.AalHandle**)b;
    }

    /// <summary>
    /// Unlike CastZqToAal, this dereferences the slot and returns the pointer stored inside it.
    /// </summary>
    internal static unsafe std.AalHandle* GetAalHandle(crs.ZqSlot* b) {
        return *(std.AalHandle**)b;
    }

    /// <summary>
    /// The slot counts as empty only when its stored pointer is null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsZqEmpty(crs.ZqSlot* b) {
        return *(std.AalHandle**)b == null;
    }
}
