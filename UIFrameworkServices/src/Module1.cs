/*
 * Static helpers that link native object layouts to managed code. Most release routines treat the
 * first 8 bytes of a holder as an owned pointer. They pass a non-zero pointer to a destroy call
 * and then free it with its byte size, and most of them then zero the slot. Several also free the
 * holder itself when bit 0 of the flags is set. Copy helpers scale an element count into bytes for
 * memmove. The web-service handlers all act on the shared static aia and read the shared flag ahz.
 * GCHandle accessors keep a managed object reachable through a handle stored in a holder's first 8
 * bytes, and a reference-counted sync object gates Monitor enter and exit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

unsafe internal partial class Module1
{
    /// <summary>
    /// Empty body: neither the count nor the buffer is read or changed.
    /// </summary>
    internal static void ClearBuffer(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// Nothing is read from queuedEvent; each call only fires the display on the ClicUi singleton
    /// returned by Instance().
    /// </summary>
    internal static void HandleQueuedClicUiEvent(QueuedClicUiEvent* queuedEvent)
    {
        UIFrameworkServices.ClicUi.Instance().FireDisplayClicUi();
    }

    /// <summary>
    /// Passes the object straight to amf; this method does no other cleanup.
    /// </summary>
    internal static void DestroyCa(NativeLayouts.ca* self)
    {
        amf(self);
    }

    /// <summary>
    /// This method does no cleanup of its own. When _Dealloc is true it frees the 16 bytes of the
    /// object itself, and when it is false it returns without doing anything. DeleteCd, DeleteCs,
    /// DeleteEu and DeleteGu follow the same pattern and differ only in the byte size they free.
    /// </summary>
    internal static void DeleteCc(NativeLayouts.cc* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete(self, 16ul);
        }
    }

    internal static void DeleteCd(NativeLayouts.cd* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            // The cd layout is freed as 24 bytes, unlike the 16 bytes used for cc, cs, eu and gu.
            @delete(self, 24ul);
        }
    }

    /// <summary>
    /// Empty body: this overload releases nothing for the placement tag, so the memory at place is
    /// left as it is.
    /// </summary>
    internal static void @delete(void* pointer, void* place, f.__clr_placement_new_t tag)
    {
    }

    internal static void DeleteCs(NativeLayouts.cs* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete(self, 16ul);
        }
    }

    internal static void @delete(void* pointer, void* place, i.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// count is an element count, not a byte count: count 3 moves 3 * 8 = 24 bytes. Because memmove
    /// is used, the source and destination ranges may overlap. The bool parameter is not read.
    /// </summary>
    internal static void CopyQwords(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
    {
        memmove(toObj, fromObj, count * 8ul);
    }

    /// <summary>
    /// The holder's first 8 bytes own a FilterOperatorAndTextString. A non-null pointer is
    /// destroyed by bhl and then freed as 32 bytes. The slot is then zeroed, so a second call finds
    /// null and skips the free.
    /// </summary>
    internal static void* ReleaseDr(dr* self, uint flags)
    {
        FilterOperatorAndTextString* text = *(FilterOperatorAndTextString**)self;
        if (text != null)
        {
            bhl(text);
            @delete(text, 32ul);
        }
        *(long*)self = 0L;
        // Only bit 0 matters here. Flags 1 or 3 also free the 8-byte holder, while 0 or 2 leave it
        // allocated. When the holder is freed, the returned self pointer must not be dereferenced.
        if ((flags & 1u) != 0u)
        {
            @delete(self, 8ul);
        }
        return self;
    }

    internal static void CopyQwordsRange(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
    {
        memmove(toObj, fromObj, count * 8ul);
    }

    /// <summary>
    /// Same as CopyQwords but with 4-byte elements: count 5 moves 20 bytes.
    /// </summary>
    internal static void CopyDwords(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
    {
        memmove(toObj, fromObj, count * 4ul);
    }

    internal static void FreeEp(Coordinates.ep* self)
    {
    }

    /// <summary>
    /// The first 8 bytes hold a pointer or zero. hasData is 0 for zero and 1 otherwise, so an empty
    /// holder is left untouched.
    /// </summary>
    internal static void ReleaseEj(Coordinates.ArcSpan* self)
    {
        ulong first = (ulong)(*(long*)self);
        int hasData;
        if (first == 0ul)
        {
            hasData = 0;
        }
        else
        {
            hasData = 1;
        }
        if ((byte)hasData != 0)
        {
            long start = (long)first;
            // The stored value is passed as both arguments to apa. The pointer is then handed to
            // bjm, and the slot is zeroed so that a repeated call does nothing.
            apa(start, start);
            bjm((void*)(*(long*)self));
            *(long*)self = 0L;
        }
    }

    internal static void FreeEr(Coordinates.er* self)
    {
    }

    /// <summary>
    /// Looks up the cell for the key returned by bib(). The cell is returned only if bim confirms
    /// it matches the runtime class from biq(). Otherwise, or when no cell exists, the result is
    /// null.
    /// </summary>
    internal static AnalyticalDistributionNodeUpstreamData* FindDistributionNodeUpstream(CellList* cells, Element* element)
    {
        Cell* cell = bil(cells, bib());
        if (cell != null)
        {
            ARuntimeClass* runtimeClass = biq();
            if (bim((AObject*)cell, runtimeClass))
            {
                return (AnalyticalDistributionNodeUpstreamData*)cell;
            }
        }
        return null;
    }

    internal static void DeleteEu(NativeLayouts.eu* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete(self, 16ul);
        }
    }

    /// <summary>
    /// The byte size is passed to apc twice, once as the destination size and once as the source
    /// size: count 4 gives 16 bytes for both.
    /// </summary>
    internal static void CopyDwordPairs(void* toObj, void* fromObj, ulong count)
    {
        ulong size = count * 4ul;
        apc(toObj, size, fromObj, size);
    }

    internal static void @delete(void* pointer, void* place, c.__clr_placement_new_t tag)
    {
    }

    internal static void FreeFn(NativeLayouts.fn* self)
    {
    }

    internal static void FreeFo(Coordinates.fo* self)
    {
    }

    internal static void FreeFr(Coordinates.fr* self)
    {
    }

    /// <summary>
    /// Same ownership pattern as ReleaseDr. A non-null ScheduleFieldGroup is destroyed by ble and
    /// freed as 32 bytes, the slot is zeroed, and bit 0 of flags frees the 8-byte holder.
    /// </summary>
    internal static void* ReleaseFp(fp* self, uint flags)
    {
        ScheduleFieldGroup* group = *(ScheduleFieldGroup**)self;
        if (group != null)
        {
            ble(group);
            @delete(group, 32ul);
        }
        *(long*)self = 0L;
        if ((flags & 1u) != 0u)
        {
            @delete(self, 8ul);
        }
        return self;
    }

    /// <summary>
    /// Writes only _Pnode into the first 8 bytes, and returns self so calls can be chained.
    /// </summary>
    internal static NativeLayouts.ft* AssignNodePointer(NativeLayouts.ft* self, NativeLayouts.ey* _Pnode, NativeLayouts.ew* _Plist)
    {
        *(NativeLayouts.ey**)self = _Pnode;
        return self;
    }

    internal static void FreeEm(Coordinates.em* self)
    {
    }

    /// <summary>
    /// Same sequence as ReleaseEj, except that the stored value goes to aqu before bjm. A zero slot
    /// is left unchanged.
    /// </summary>
    internal static void ReleaseEk(Coordinates.EdgeRecord* self)
    {
        ulong first = (ulong)(*(long*)self);
        int hasData;
        if (first == 0ul)
        {
            hasData = 0;
        }
        else
        {
            hasData = 1;
        }
        if ((byte)hasData != 0)
        {
            long start = (long)first;
            aqu(start, start);
            bjm((void*)(*(long*)self));
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Hands _Ptr to bjm. _Count does not change what is freed.
    /// </summary>
    internal static void DeallocateEs(Coordinates.es* _Al, NativeLayouts.et* _Ptr, uint _Count)
    {
        bjm((void*)_Ptr);
    }

    /// <summary>
    /// A pointer reinterpretation at the same address; no data is converted or copied.
    /// </summary>
    internal static Coordinates.es* CastEkToEs(Coordinates.EdgeRecord* self)
    {
        return (Coordinates.es*)self;
    }

    internal static void FreeEs(Coordinates.es* self)
    {
    }

    internal static void @delete(void* pointer, void* place, h.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Acts only when the first 8 bytes are non-zero. That value is treated as a
    /// StringParameterValue and handed to the destroy helper. ReleaseGi and ReleaseGj do the same
    /// for element-id and integer values.
    /// </summary>
    internal static void ReleaseGh(NativeLayouts.gh* self)
    {
        ulong value = (ulong)(*(long*)self);
        if (value != 0ul)
        {
            DestroyStringParamValue((NativeLayouts.gk*)self, (StringParameterValue*)value);
        }
    }

    internal static void ReleaseGi(NativeLayouts.gi* self)
    {
        ulong value = (ulong)(*(long*)self);
        if (value != 0ul)
        {
            DestroyElementIdParamValue((NativeLayouts.gl*)self, (ElementIdParameterValue*)value);
        }
    }

    internal static void ReleaseGj(NativeLayouts.gj* self)
    {
        ulong value = (ulong)(*(long*)self);
        if (value != 0ul)
        {
            DestroyIntegerParamValue((NativeLayouts.gm*)self, (IntegerParameterValue*)value);
        }
    }

    /// <summary>
    /// A null pointer is a no-op. bmv destroys the value before bmh frees its storage. That order
    /// matters, because destruction must read memory that is still allocated. The element-id and
    /// integer variants below pair bmu with bmf and bmt with bmd.
    /// </summary>
    internal static void DestroyStringParamValue(NativeLayouts.gk* self, StringParameterValue* _Ptr)
    {
        if (_Ptr != null)
        {
            bmv(_Ptr);
            bmh((void*)_Ptr);
        }
    }

    internal static void DestroyElementIdParamValue(NativeLayouts.gl* self, ElementIdParameterValue* _Ptr)
    {
        if (_Ptr != null)
        {
            bmu(_Ptr);
            bmf((void*)_Ptr);
        }
    }

    internal static void DestroyIntegerParamValue(NativeLayouts.gm* self, IntegerParameterValue* _Ptr)
    {
        if (_Ptr != null)
        {
            bmt(_Ptr);
            bmd((void*)_Ptr);
        }
    }

    /// <summary>
    /// bjl runs on the holder itself, whatever bit 0 of flags is. Only when that bit is set is the
    /// 8-byte holder also freed.
    /// </summary>
    internal static void* ReleaseGd(SpatialBounds* self, uint flags)
    {
        bjl((ProxyLink*)self);
        if ((flags & 1u) != 0u)
        {
            @delete(self, 8ul);
        }
        return self;
    }

    /// <summary>
    /// Ownership moves from _Right to self. The source slot is zeroed before arn receives the
    /// value, so a later ReleaseGj on _Right sees zero and does not destroy the value self now
    /// holds.
    /// </summary>
    internal static NativeLayouts.gg* MoveAssignIntegerParam(NativeLayouts.gg* self, NativeLayouts.gj* _Right)
    {
        IntegerParameterValue* value = *(IntegerParameterValue**)_Right;
        *(long*)_Right = 0L;
        arn(self, (ParameterValue*)value);
        return self;
    }

    /// <summary>
    /// Same move as MoveAssignIntegerParam, for an element-id value taken from a gi holder.
    /// </summary>
    internal static NativeLayouts.gg* MoveAssignElementIdParam(NativeLayouts.gg* self, NativeLayouts.gi* _Right)
    {
        ElementIdParameterValue* value = *(ElementIdParameterValue**)_Right;
        *(long*)_Right = 0L;
        arn(self, (ParameterValue*)value);
        return self;
    }

    internal static void CopyQwordsChecked(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
    {
        memmove(toObj, fromObj, count * 8ul);
    }

    /// <summary>
    /// A non-null ParamDefComboNestedParams is destroyed by bnc and freed as 64 bytes, then the
    /// slot is zeroed. There is no flags argument, so the holder itself is never freed here.
    /// </summary>
    internal static void ReleaseGr(gr* self)
    {
        ParamDefComboNestedParams* nestedParams = *(ParamDefComboNestedParams**)self;
        if (nestedParams != null)
        {
            bnc(nestedParams);
            @delete(nestedParams, 64ul);
        }
        *(long*)self = 0L;
    }

    internal static void DeleteGu(NativeLayouts.gu* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete(self, 16ul);
        }
    }

    /// <summary>
    /// The result comes straight from getBuiltInParamIdNameFromValue. Any text is written into the
    /// caller's name buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryGetBuiltInParamIdName(int id, AString* name)
    {
        return getBuiltInParamIdNameFromValue(id, name);
    }

    internal static void ReleaseParamChangedObserver(ParametersProviderParameterChangedNativeObserver* self)
    {
        ass((ObjectStamp*)self);
    }

    /// <summary>
    /// Forwards the native event to the static managed notifier; the observer pointer is not used
    /// to pick a target.
    /// </summary>
    internal static void NotifyParameterChanged(ParametersProviderParameterChangedNativeObserver* self, ParametersProviderParameterChangedEvent* @event)
    {
        UIFrameworkServices.ParametersProviderParameterChangedNETEvent.notifyParameterEvent(@event);
    }

    internal static void ReleaseRegistrationObserver(ParametersProviderRegistrationNativeObserver* self)
    {
        atc((ModelLink*)self);
    }

    /// <summary>
    /// Forwards the registration event to the static managed notifier, in the same way as
    /// NotifyParameterChanged.
    /// </summary>
    internal static void NotifyRegistrationChanged(ParametersProviderRegistrationNativeObserver* self, ParametersProviderRegistrationEvent* @event)
    {
        UIFrameworkServices.ParametersProviderRegistrationNETEvent.notifyRegistrationChanged(@event);
    }

    /// <summary>
    /// A non-null RecentFilePresenter is destroyed by bop and freed as 16 bytes, then the slot is
    /// zeroed.
    /// </summary>
    internal static void ReleaseRecentFilePresenter(gz* self)
    {
        RecentFilePresenter* presenter = *(RecentFilePresenter**)self;
        if (presenter != null)
        {
            bop(presenter);
            @delete(presenter, 16ul);
        }
        *(long*)self = 0L;
    }

    internal static void ReleaseHb(hb* self)
    {
        bjl((ProxyLink*)self);
    }

    /// <summary>
    /// The object for the given type is looked up with bqd. It counts as a DesignOptionMgr only if
    /// bim confirms the runtime class from bqa. When pAppInfo is non-null it is overwritten even on
    /// a miss, so a failed lookup leaves null there.
    /// </summary>
    internal static DesignOptionMgr* GetDesignOptionMgr(ADocument* pDoc, AppInfoType type, DesignOptionMgr** pAppInfo)
    {
        DesignOptionMgr* manager = null;
        AObject* info = (AObject*)bqd(pDoc, type);
        if (info != null)
        {
            ARuntimeClass* runtimeClass = bqa();
            if (bim(info, runtimeClass))
            {
                manager = (DesignOptionMgr*)info;
            }
        }
        if (pAppInfo != null)
        {
            *pAppInfo = manager;
        }
        return manager;
    }

    /// <summary>
    /// Same as GetDesignOptionMgr except that the lookup goes through bqc instead of bqd.
    /// </summary>
    internal static DesignOptionMgr* GetDesignOptionMgrAlt(ADocument* pDoc, AppInfoType type, DesignOptionMgr** pAppInfo)
    {
        DesignOptionMgr* manager = null;
        AObject* info = (AObject*)bqc(pDoc, type);
        if (info != null)
        {
            ARuntimeClass* runtimeClass = bqa();
            if (bim(info, runtimeClass))
            {
                manager = (DesignOptionMgr*)info;
            }
        }
        if (pAppInfo != null)
        {
            *pAppInfo = manager;
        }
        return manager;
    }

    internal static void @delete(void* pointer, void* place, g.__clr_placement_new_t tag)
    {
    }

    internal static void ReleaseRibbonCommandSimulationScope(ADialogBar.RibbonCommandSimulationScope* self)
    {
        bql((ResourceTag*)self);
    }

    /// <summary>
    /// A non-null ResourceSelector is destroyed by bpg and freed as 64 bytes, then the slot is
    /// zeroed.
    /// </summary>
    internal static void ReleaseResourceSelector(hd* self)
    {
        ResourceSelector* selector = *(ResourceSelector**)self;
        if (selector != null)
        {
            bpg(selector);
            @delete(selector, 64ul);
        }
        *(long*)self = 0L;
    }

    internal static void FreeRawBuffer(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// Passes the address of avm to _atexit_m as an unmanaged function pointer taking no arguments.
    /// </summary>
    internal static void RegisterAtExit()
    {
        _atexit_m((delegate*<void>)(&avm));
    }

    internal static void FreeHo(NativeLayouts.ho* self)
    {
    }

    internal static void FreeBxty(NativeLayouts.hp._Bxty* self)
    {
    }

    /// <summary>
    /// Returns the fixed value 2^63 - 2 without reading self.
    /// </summary>
    internal static ulong GetMaxSize(NativeLayouts.hn* self)
    {
        return 9223372036854775806ul;
    }

    /// <summary>
    /// Returns a buffer for _Count two-byte chars. A count above 2^63 - 1 first goes to avo, which
    /// is the largest count whose doubling still fits in a ulong.
    /// </summary>
    internal static char* AllocateChars(NativeLayouts.hq* self, ulong _Count)
    {
        if (_Count > 9223372036854775807ul)
        {
            avo();
        }
        ulong size = _Count * 2ul;
        void* buffer;
        // The byte size picks the allocator. Count 2048 gives 4096 bytes and goes to awb, count
        // 100 gives 200 bytes and goes to @new, and count 0 returns null without allocating.
        if (size >= 4096ul)
        {
            buffer = awb(size);
        }
        else if (size != 0ul)
        {
            buffer = @new(size);
        }
        else
        {
            buffer = null;
        }
        return (char*)buffer;
    }

    /// <summary>
    /// The first 8 bytes are zeroed before aul runs, so aul starts from an empty state rather than
    /// from whatever was in memory.
    /// </summary>
    internal static AString* InitAStringFromString(AString* self, string pString)
    {
        *(long*)self = 0L;
        aul((ATL.bh*)self, pString);
        return self;
    }

    /// <summary>
    /// A non-null Mute is handed to bvi and freed as 4 bytes, then the slot is zeroed.
    /// </summary>
    internal static void ReleaseHu(hu* self)
    {
        JournalMgrBase.Mute* mute = *(JournalMgrBase.Mute**)self;
        if (mute != null)
        {
            bvi(mute);
            @delete(mute, 4ul);
        }
        *(long*)self = 0L;
    }

    internal static void FreeHy(Coordinates.SurfaceNode* self)
    {
    }

    /// <summary>
    /// Same sequence as ReleaseEj and ReleaseEk, with awx called on the stored value before bjm
    /// frees it.
    /// </summary>
    internal static void ReleaseHw(Coordinates.PlaneReference* self)
    {
        ulong first = (ulong)(*(long*)self);
        int hasData;
        if (first == 0ul)
        {
            hasData = 0;
        }
        else
        {
            hasData = 1;
        }
        if ((byte)hasData != 0)
        {
            long start = (long)first;
            awx(start, start);
            bjm((void*)(*(long*)self));
            *(long*)self = 0L;
        }
    }

    internal static void DeallocateHz(Coordinates.hz* _Al, NativeLayouts.hx* _Ptr, uint _Count)
    {
        bjm((void*)_Ptr);
    }

    internal static Coordinates.hz* CastHwToHz(Coordinates.PlaneReference* self)
    {
        return (Coordinates.hz*)self;
    }

    internal static void FreeHz(Coordinates.hz* self)
    {
    }

    internal static void FreeFs(Coordinates.fs* self)
    {
    }

    internal static void FreeEi(Coordinates.ei* self)
    {
    }

    internal static void FreeRawBuffer2(ulong count, void* buffer)
    {
    }

    internal static void ReleaseParamStorage(fd* self)
    {
        ParamStorage* storage = *(ParamStorage**)self;
        if (storage != null)
        {
            bwo(storage);
            bwn((void*)storage);
        }
        *(long*)self = 0L;
    }

    internal static void DeallocateJa(Coordinates.ja* _Al, NativeLayouts.iv* _Ptr, uint _Count)
    {
        bjm((void*)_Ptr);
    }

    internal static Coordinates.ja* CastIuToJa(Coordinates.VectorOffset* self)
    {
        return (Coordinates.ja*)self;
    }

    /// <summary>
    /// When aia exists and ahz is false, aze is called first. ahz is read again afterwards, so a
    /// change made by that call applies to this same request. FullUrl is filled from azz only when
    /// ahz is true; otherwise args is left unchanged.
    /// </summary>
    internal static void OnRequestExchangeButtonUrl(object sender, Autodesk.Internal.InfoCenter.RequestExchangeButtonUrlEventArgs args)
    {
        if (aia != null && !ahz)
        {
            aze(aia);
        }
        if (ahz)
        {
            string release = args.Release;
            string productLine = args.ProductLine;
            args.FullUrl = azz(aia, productLine, release);
        }
    }

    /// <summary>
    /// A null aia makes this a no-op. Otherwise aze runs only while ahz is false, and then azv and
    /// azw always run in that order.
    /// </summary>
    internal static void OnRefreshRequested(object sender, System.EventArgs args)
    {
        if (aia != null)
        {
            if (!ahz)
            {
                aze(aia);
            }
            azv(aia);
            azw(aia);
        }
    }

    /// <summary>
    /// bac shows an Error balloon with a zero argument. azh runs before it and azl after it.
    /// </summary>
    internal static void ShowErrorBalloon(UIFrameworkServices.WebServiceWrapperImp* self)
    {
        azh(self);
        bac(self, UIFrameworkServices.WebServiceWrapperImp.BalloonType.Error, 0L);
        azl(self);
    }

    /// <summary>
    /// Same framing as ShowErrorBalloon, but azw runs before an Info balloon is shown.
    /// </summary>
    internal static void ShowInfoBalloon(UIFrameworkServices.WebServiceWrapperImp* self)
    {
        azh(self);
        azw(self);
        bac(self, UIFrameworkServices.WebServiceWrapperImp.BalloonType.Info, 0L);
        azl(self);
    }

    /// <summary>
    /// Calls azi and then azm.
    /// </summary>
    internal static void RefreshWebService(UIFrameworkServices.WebServiceWrapperImp* self)
    {
        azi(self);
        azm(self);
    }

    internal static void NoOpWebService(UIFrameworkServices.WebServiceWrapperImp* self)
    {
    }

    /// <summary>
    /// Calls only azn, the same call ShowBalloonOrReset makes when azp is false.
    /// </summary>
    internal static void ResetWebService(UIFrameworkServices.WebServiceWrapperImp* self)
    {
        azn(self);
    }

    /// <summary>
    /// When azp is true, a Notification balloon is shown and azm follows. Otherwise azn runs and no
    /// balloon is shown.
    /// </summary>
    internal static void ShowBalloonOrReset(UIFrameworkServices.WebServiceWrapperImp* self)
    {
        if (azp(self))
        {
            bac(self, UIFrameworkServices.WebServiceWrapperImp.BalloonType.Notification, 0L);
            azm(self);
        }
        else
        {
            azn(self);
        }
    }

    /// <summary>
    /// The sender and event arguments are ignored; each tick acts on the shared static aia.
    /// </summary>
    internal static void HandleBalloonTick(object sender, System.EventArgs e)
    {
        ShowBalloonOrReset(aia);
    }

    /// <summary>
    /// azd runs on the wrapper first. Only when bit 0 of flags is set are the wrapper's 216 bytes
    /// freed.
    /// </summary>
    internal static void* ReleaseWebServiceWrapper(UIFrameworkServices.WebServiceWrapperImp* self, uint flags)
    {
        azd(self);
        if ((flags & 1u) != 0u)
        {
            @delete(self, 216ul);
        }
        return self;
    }

    /// <summary>
    /// The first 8 bytes hold a GCHandle as an IntPtr. A zero value makes the GCHandle conversion
    /// throw InvalidOperationException. A target of another type throws InvalidCastException, and a
    /// null target returns null.
    /// </summary>
    [SecuritySafeCritical]
    internal static Autodesk.Windows.RibbonItem GetRibbonItem(ToolState* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Windows.RibbonItem)handle.Target;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot, so the holder no longer stores a handle value
    /// that has been released.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeRibbonItemHandle(ToolState* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [SecuritySafeCritical]
    internal static Autodesk.Windows.RibbonItemCollection GetRibbonItemCollection(jk* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Windows.RibbonItemCollection)handle.Target;
    }

    /// <summary>
    /// Identical to GetRibbonItemCollection.
    /// </summary>
    [SecuritySafeCritical]
    internal static Autodesk.Windows.RibbonItemCollection GetRibbonItemCollectionAlt(jk* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Windows.RibbonItemCollection)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeRibbonItemCollectionHandle(jk* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// GCHandle.Alloc creates a second, independent handle to the same target. Each holder must
    /// then free its own handle, and freeing one leaves the other valid. The old value in self is
    /// overwritten, not freed.
    /// </summary>
    [SpecialName]
    internal static jk* CopyGCHandle(jk* self, jk* source)
    {
        IntPtr sourcePointer = new System.IntPtr(*(long*)source);
        IntPtr copy;
        GCHandle sourceHandle = (GCHandle)sourcePointer;
        copy = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(void**)self = copy.ToPointer();
        return self;
    }

    [SecuritySafeCritical]
    internal static Autodesk.Windows.RibbonCommandItem GetRibbonCommandItem(LayerHandle* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Windows.RibbonCommandItem)handle.Target;
    }

    [SecuritySafeCritical]
    internal static Autodesk.Windows.RibbonCommandItem GetRibbonCommandItemAlt(LayerHandle* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Windows.RibbonCommandItem)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeRibbonCommandItemHandle(LayerHandle* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [SecuritySafeCritical]
    internal static Autodesk.Windows.RibbonMenuItem GetRibbonMenuItem(ClipRegion* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Windows.RibbonMenuItem)handle.Target;
    }

    [SecuritySafeCritical]
    internal static Autodesk.Windows.RibbonMenuItem GetRibbonMenuItemAlt(ClipRegion* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Windows.RibbonMenuItem)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeRibbonMenuItemHandle(ClipRegion* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [SecuritySafeCritical]
    internal static Autodesk.Internal.InfoCenter.InfoToolbar GetInfoToolbar(ViewSetting* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Internal.InfoCenter.InfoToolbar)handle.Target;
    }

    [SecuritySafeCritical]
    internal static Autodesk.Internal.InfoCenter.InfoToolbar GetInfoToolbarAlt(ViewSetting* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Internal.InfoCenter.InfoToolbar)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeInfoToolbarHandle(ViewSetting* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [SecuritySafeCritical]
    internal static System.Collections.Generic.Dictionary<string, Autodesk.Windows.RibbonItem> GetItemDictionary(PathCache* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (System.Collections.Generic.Dictionary<string, Autodesk.Windows.RibbonItem>)handle.Target;
    }

    /// <summary>
    /// This method swaps the target of a handle that already exists, so the holder must first have
    /// been set up by AllocItemDictionaryHandle or a copy.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static PathCache* SetItemDictionary(PathCache* self, System.Collections.Generic.Dictionary<string, Autodesk.Windows.RibbonItem> value)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = value;
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeItemDictionaryHandle(PathCache* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a handle whose target is null, so GetItemDictionary returns null until
    /// SetItemDictionary is called. Any earlier value in the slot is overwritten.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static PathCache* AllocItemDictionaryHandle(PathCache* self)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(void**)self = pointer.ToPointer();
        return self;
    }

    [SecuritySafeCritical]
    internal static System.Windows.Threading.DispatcherTimer GetDispatcherTimer(ColorRef* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (System.Windows.Threading.DispatcherTimer)handle.Target;
    }

    [SecuritySafeCritical]
    internal static System.Windows.Threading.DispatcherTimer GetDispatcherTimerAlt(ColorRef* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (System.Windows.Threading.DispatcherTimer)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static ColorRef* SetDispatcherTimer(ColorRef* self, System.Windows.Threading.DispatcherTimer value)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = value;
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeDispatcherTimerHandle(ColorRef* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a handle with a null target, ready for SetDispatcherTimer. The string and
    /// login-button Alloc methods follow the same pattern.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static ColorRef* AllocDispatcherTimerHandle(ColorRef* self)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(void**)self = pointer.ToPointer();
        return self;
    }

    /// <summary>
    /// The handle target is returned as a boxed ValueType. A target that is not a value type throws
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static System.ValueType GetValueType(ScaleFactor* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (System.ValueType)handle.Target;
    }

    [SecuritySafeCritical]
    internal static System.ValueType GetValueTypeAlt(ScaleFactor* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (System.ValueType)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static ScaleFactor* SetValueType(ScaleFactor* self, System.ValueType value)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = value;
        return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeValueTypeHandle(ScaleFactor* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [SecuritySafeCritical]
    internal static Autodesk.Internal.InfoCenter.WebServicesLoginButton GetLoginButton(StyleKey* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Internal.InfoCenter.WebServicesLoginButton)handle.Target;
    }

    [SecuritySafeCritical]
    internal static Autodesk.Internal.InfoCenter.WebServicesLoginButton GetLoginButtonAlt(StyleKey* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Autodesk.Internal.InfoCenter.WebServicesLoginButton)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static StyleKey* SetLoginButton(StyleKey* self, Autodesk.Internal.InfoCenter.WebServicesLoginButton value)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = value;
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLoginButtonHandle(StyleKey* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static StyleKey* AllocLoginButtonHandle(StyleKey* self)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(void**)self = pointer.ToPointer();
        return self;
    }

    /// <summary>
    /// A null target returns null; a non-string target throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static string GetStringHandle(TextRun* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (string)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static TextRun* SetStringHandle(TextRun* self, string value)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = value;
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeStringHandle(TextRun* self)
    {
        IntPtr pointer = new System.IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static TextRun* AllocStringHandle(TextRun* self)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(void**)self = pointer.ToPointer();
        return self;
    }

    internal static void @delete(void* pointer, void* place, d.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// When ajc is non-zero, it is rebuilt into a GCHandle and that struct itself is boxed and
    /// returned, not its target. When ajc is zero, the result is null.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static System.ValueType GetSyncObject()
    {
        if (ajc != 0L)
        {
            IntPtr pointer = new System.IntPtr(ajc);
            return (System.ValueType)GCHandle.FromIntPtr(pointer);
        }
        return null;
    }

    /// <summary>
    /// ajc is cleared before bcm receives the new object.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void SetSyncObject(object value)
    {
        ajc = 0L;
        bcm(value);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasSyncObject()
    {
        return bcn() != null;
    }

    /// <summary>
    /// On the first entry no sync object exists yet. A new one is created, the count is reset to 0
    /// and then raised to 1. Later entries only increment, so a second call gives 2.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterRefCount()
    {
        if (!HasSyncObject())
        {
            SetSyncObject(new object());
            ajd = 0;
        }
        ajd = ajd + 1;
    }

    /// <summary>
    /// Each call must be balanced with an earlier EnterRefCount. When the count falls to exactly 0,
    /// bco runs.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitRefCount()
    {
        ajd = ajd - 1;
        if (ajd == 0)
        {
            bco();
        }
    }

    /// <summary>
    /// Locks the object returned by bcn. If none exists, Monitor.Enter throws
    /// ArgumentNullException, so callers use TryEnterMonitor when the object might be absent.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterMonitor()
    {
        Monitor.Enter(bcn());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitMonitor()
    {
        Monitor.Exit(bcn());
    }

    /// <summary>
    /// Returns true only when the monitor was actually entered. A caller should exit only in that
    /// case, to keep Enter and Exit balanced.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterMonitor()
    {
        bool entered = false;
        if (HasSyncObject())
        {
            EnterMonitor();
            entered = true;
        }
        return entered;
    }

    /// <summary>
    /// Monitor.Exit throws SynchronizationLockException if the calling thread does not hold the
    /// lock. This method therefore pairs only with a successful TryEnterMonitor or EnterMonitor.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitMonitor()
    {
        bool exited = false;
        if (HasSyncObject())
        {
            ExitMonitor();
            exited = true;
        }
        return exited;
    }
}
