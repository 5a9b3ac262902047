/*
 * Gives native C++ structures simple managed bodies: handle ownership moves, allocator and
 * iterator helpers that work on raw 8-byte slots, and GCHandle-backed boxes that let native memory
 * refer to IExternalApplication objects. Most helpers read or write the first 64-bit word of the
 * structure they are given, so iterators, nodes and handles are treated as bare pointers. Box and
 * byk slots hold a GCHandle as an IntPtr; InitBoxHandle, InitBoxHandleFromApp or CopyGcHandle must
 * fill a slot before AssignHandleTarget or GetApplicationFromHandle read it, and FreeGcHandle or
 * DestroyBox release it. Buffer helpers pair klm allocations with kls releases, and bzt arrays
 * pair mit with mis.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.RevitAddIns;

internal partial class Module1
{
    /// <summary>
    /// Returns self as is; no field of source is copied into it.
    /// </summary>
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* source)
    {
        return self;
    }

    /// <summary>
    /// Moves handle ownership: source is cleared before self is written, so if self and source are
    /// the same slot the handle survives, because it is read first and written back last.
    /// </summary>
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* source)
    {
        void* handle = *(void**)source;
        *(void**)source = null;
        *(void**)self = handle;
        return self;
    }

    /// <summary>
    /// Overwrites the stored handle without releasing any previous one, so the caller must already
    /// have detached or freed it.
    /// </summary>
    internal static unsafe void SetHandle(ATL.CHandle* self, void* handle)
    {
        *(void**)self = handle;
    }

    /// <summary>
    /// Hands the stored handle to the caller and leaves the slot null, so later cleanup of self
    /// does not touch it; the caller now owns the returned value.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* self)
    {
        void* handle = *(void**)self;
        *(void**)self = null;
        return handle;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ConstructReleaseFactories(
        ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// Registers kpp through _atexit_m so that it runs at process exit.
    /// </summary>
    internal static unsafe void RegisterAtExit()
    {
        _atexit_m((delegate*<void>)&kpp);
    }

    internal static unsafe ATL.IAtlStringMgr* AsStringManager(ATL.CAtlStringMgr* self)
    {
        return (ATL.IAtlStringMgr*)self;
    }

    internal static void EmptyStaticInit()
    {
    }

    internal static unsafe void ReleaseStringMgr(ATL.CAtlStringMgr* self)
    {
    }

    /// <summary>
    /// Runs kpw and returns self; EnsureStringMgrStatics runs the same call without an object.
    /// </summary>
    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitializeStringMgrStatics(
        ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        kpw();
        return self;
    }

    internal static unsafe void EnsureStringMgrStatics()
    {
        kpw();
    }

    /// <summary>
    /// Passes the object's address to __ExceptionPtrDestroy, which owns the teardown of the stored
    /// exception.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy((void*)self);
    }

    /// <summary>
    /// Copies through __ExceptionPtrCopy rather than bitwise, so the shared exception state is
    /// handled by that routine; returns self for chained assignment.
    /// </summary>
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* source)
    {
        __ExceptionPtrCopy((void*)self, (void*)source);
        return self;
    }

    /// <summary>
    /// Copies the first 8 bytes of parent into the iterator, or zero when parent is null, so an
    /// iterator with no container starts with a zero word.
    /// </summary>
    internal static unsafe void InitIteratorBase(std._Iterator_base12* self, std._Container_base12* parent)
    {
        if (parent != null)
        {
            *(long*)self = *(long*)parent;
        }
        else
        {
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Sets the count to zero whatever source holds and returns self; the thread-safe variant below
    /// behaves the same way.
    /// </summary>
    internal static unsafe ReferenceCount* AssignReferenceCount(ReferenceCount* self, ReferenceCount* source)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe ThreadSafeReferenceCount* AssignThreadSafeReferenceCount(ThreadSafeReferenceCount* self,
        ThreadSafeReferenceCount* source)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe void ResetFieldLocation(FieldLocation* self)
    {
    }

    /// <summary>
    /// Always reports true, for any input including null.
    /// </summary>
    internal static unsafe bool IsFieldLocationValid(FieldLocation* self)
    {
        return true;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the holder and returns it.
    /// </summary>
    internal static unsafe ReferenceableClass.ProxyHolder* ResetProxyHolder(ReferenceableClass.ProxyHolder* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Stores only the ReferenceableClass pointer in the proxy's first word.
    /// </summary>
    internal static unsafe void AttachProxyObject(ProxyObject* self, tw* unused, ReferenceableClass* pointer)
    {
        *(ReferenceableClass**)self = pointer;
    }

    internal static unsafe biu* AssignBiuValue(biu* self, biu* source)
    {
        return self;
    }

    /// <summary>
    /// Treats a negative int as a failed HRESULT, per the COM convention, and hands it to
    /// _com_issue_error; zero and positive codes return quietly.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// VariantInit runs first because VariantCopy clears the destination before copying, and
    /// clearing uninitialized memory would act on garbage; a negative result from VariantCopy goes
    /// to _com_issue_error.
    /// </summary>
    internal static unsafe _variant_t* AssignVariant(_variant_t* self, _variant_t* source)
    {
        VariantInit((tagVARIANT*)self);
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)source);
        if (hr < 0)
        {
            _com_issue_error(hr);
        }

        return self;
    }

    internal static unsafe tw* AssignTw(tw* self, tw* source)
    {
        return self;
    }

    internal static unsafe tw* ConstructTw(tw* self)
    {
        return self;
    }

    /// <summary>
    /// Returns the constant 16 for any bkp; GetBkpPointerSize below returns 8.
    /// </summary>
    internal static unsafe ulong GetBkpMaxSize(bkp* self)
    {
        return 16ul;
    }

    internal static unsafe ulong GetBkpPointerSize(bkp* self)
    {
        return 8ul;
    }

    internal static unsafe void ReleaseBmi(std.bmi* self)
    {
    }

    internal static unsafe void ReleaseSk(std.sk* self)
    {
    }

    internal static unsafe void ReleaseBml(std.bml* self)
    {
    }

    internal static unsafe void ReleaseRy(std.ry* self)
    {
    }

    /// <summary>
    /// The cast and view helpers below only reinterpret the same address as another type; no data
    /// moves.
    /// </summary>
    internal static unsafe std.bmq* CastBilToBmq(std.bil* self)
    {
        return (std.bmq*)self;
    }

    internal static unsafe void ReleaseBmlBxty(std.bml._Bxty* self)
    {
    }

    internal static unsafe std.sl* CastGwToSl(std.gw* self)
    {
        return (std.sl*)self;
    }

    internal static unsafe std.sl* ViewGwAsSl(std.gw* self)
    {
        return (std.sl*)self;
    }

    internal static unsafe void ReleaseRyBxty(std.ry._Bxty* self)
    {
    }

    internal static unsafe std.sl* AssignSl(std.sl* self, std.sl* allocator)
    {
        return self;
    }

    /// <summary>
    /// Returns the pointer to the larger value, not a copy; on a tie left wins, e.g. 4 and 4
    /// returns left, 3 and 7 returns right.
    /// </summary>
    internal static unsafe ulong* MaxULongPointer(ulong* left, ulong* right)
    {
        ulong* result;
        if (*left >= *right)
        {
            result = left;
        }
        else
        {
            result = right;
        }

        return result;
    }

    internal static unsafe std.bmq* CastBmiToBmq(std.bmi* self)
    {
        return (std.bmq*)self;
    }

    internal static unsafe std.bmq* ViewBilAsBmq(std.bil* self)
    {
        return (std.bmq*)self;
    }

    internal static unsafe std.bmq* AssignBmq(std.bmq* self, std.bmq* allocator)
    {
        return self;
    }

    /// <summary>
    /// Frees count*2 bytes because each char is 2 bytes, matching the size that AllocateBmqBuffer
    /// requested, e.g. count 10 releases 20 bytes.
    /// </summary>
    internal static unsafe void DeallocateBmqBuffer(std.bmq* self, char* pointer, ulong count)
    {
        kls((void*)pointer, count * 2ul);
    }

    internal static unsafe std.sl* CastSkToSl(std.sk* self)
    {
        return (std.sl*)self;
    }

    internal static unsafe std.sl* ViewSkAsSl(std.sk* self)
    {
        return (std.sl*)self;
    }

    /// <summary>
    /// Returns long.MaxValue; GetBilMaxSize returns one less and GetSlMaxSize returns
    /// ulong.MaxValue.
    /// </summary>
    internal static unsafe ulong GetGwMaxSize(std.gw* self)
    {
        return 9223372036854775807ul;
    }

    /// <summary>
    /// Requests count bytes from klm, one per sbyte; DeallocateSlBuffer must be given the same
    /// count.
    /// </summary>
    internal static unsafe sbyte* AllocateSlBuffer(std.sl* self, ulong count)
    {
        return (sbyte*)klm(count);
    }

    internal static unsafe void DeallocateSlBuffer(std.sl* self, sbyte* pointer, ulong count)
    {
        kls((void*)pointer, count);
    }

    /// <summary>
    /// Copies one element through the pointers; the char variant copies the 2-byte value as a
    /// ushort.
    /// </summary>
    internal static unsafe void CopySByte(sbyte* left, sbyte* right)
    {
        *left = *right;
    }

    internal static unsafe void CopyChar(char* left, char* right)
    {
        *(ushort*)left = *(ushort*)right;
    }

    internal static unsafe std.bmq* ViewBmiAsBmq(std.bmi* self)
    {
        return (std.bmq*)self;
    }

    internal static unsafe ulong GetBilMaxSize(std.bil* self)
    {
        return 9223372036854775806ul;
    }

    /// <summary>
    /// Counts above long.MaxValue go to klj because doubling them would wrap past ulong.MaxValue;
    /// otherwise klm gets count*2 bytes, e.g. 6 chars request 12 bytes.
    /// </summary>
    internal static unsafe char* AllocateBmqBuffer(std.bmq* self, ulong count)
    {
        if (count > 9223372036854775807ul)
        {
            klj();
        }

        return (char*)klm(count * 2ul);
    }

    internal static unsafe ulong GetSlMaxSize(std.sl* self)
    {
        return ulong.MaxValue;
    }

    internal static unsafe ulong GetBmqMaxSize(std.bmq* self)
    {
        return 9223372036854775807ul;
    }

    /// <summary>
    /// Delegates teardown of the bly object to ktc.
    /// </summary>
    internal static unsafe void ReleaseBly(ATL.bly* self)
    {
        ktc(self);
    }

    /// <summary>
    /// Rounds n up to the next multiple of nAlign using a bit mask, which gives that result only
    /// when nAlign is a power of two; e.g. n 13, nAlign 8: 13+7 = 20, 20 &amp; ~7 = 16.
    /// </summary>
    internal static int AlignSize(int n, uint nAlign)
    {
        return n + (int)nAlign - 1 & ~((int)nAlign - 1);
    }

    /// <summary>
    /// The Forward helpers return their argument unchanged, so callers can pass values through
    /// without copying.
    /// </summary>
    internal static unsafe std.bmq* ForwardBmq(std.bmq* argument)
    {
        return argument;
    }

    internal static unsafe std.sl* ForwardSl(std.sl* argument)
    {
        return argument;
    }

    internal static unsafe void ResetCharIterator(char** iterator)
    {
    }

    internal static unsafe char* ForwardCharPtr(char* pointer)
    {
        return pointer;
    }

    internal static unsafe void ResetSbyteIterator(sbyte** iterator)
    {
    }

    /// <summary>
    /// Copies the 8-byte pointer value from source into the iterator slot reached through
    /// GetSbyteIteratorPointer.
    /// </summary>
    internal static unsafe void AssignSbyteIterator(sbyte** iterator, sbyte** source)
    {
        *(long*)GetSbyteIteratorPointer(iterator) = *(long*)source;
    }

    internal static unsafe sbyte* ForwardSbytePtr(sbyte* pointer)
    {
        return pointer;
    }

    internal static unsafe std.bml* ForwardBml(std.bml* value)
    {
        return value;
    }

    /// <summary>
    /// Same 8-byte copy as AssignSbyteIterator, for char iterators.
    /// </summary>
    internal static unsafe void AssignCharIterator(char** iterator, char** source)
    {
        *(long*)GetCharIteratorPointer(iterator) = *(long*)source;
    }

    internal static unsafe std.bml* ForwardBmlValue(std.bml* value)
    {
        return value;
    }

    internal static unsafe std.ry* ForwardRy(std.ry* value)
    {
        return value;
    }

    internal static unsafe std.ry* ForwardRyValue(std.ry* value)
    {
        return value;
    }

    /// <summary>
    /// Converts a char count to bytes; counts above long.MaxValue go to klj first since doubling
    /// them would overflow, e.g. 100 chars give 200 bytes.
    /// </summary>
    internal static ulong ScaleCountToBytes(ulong count)
    {
        if (count > 9223372036854775807ul)
        {
            klj();
        }

        return count * 2ul;
    }

    internal static unsafe std.bml._Bxty* ForwardBmlBxty(std.bml._Bxty* self)
    {
        return self;
    }

    internal static unsafe std.ry._Bxty* ForwardRyBxty(std.ry._Bxty* self)
    {
        return self;
    }

    internal static unsafe std.bmq* ForwardBmqValue(std.bmq* argument)
    {
        return argument;
    }

    internal static unsafe std.sl* ForwardSlValue(std.sl* argument)
    {
        return argument;
    }

    internal static unsafe sbyte** ForwardSbyteIterator(sbyte** value)
    {
        return value;
    }

    internal static unsafe void* GetSbyteIteratorPointer(sbyte** iterator)
    {
        return (void*)iterator;
    }

    internal static unsafe sbyte** ForwardSbyteIteratorArg(sbyte** argument)
    {
        return argument;
    }

    internal static unsafe char** ForwardCharIterator(char** value)
    {
        return value;
    }

    internal static unsafe void* GetCharIteratorPointer(char** iterator)
    {
        return (void*)iterator;
    }

    internal static unsafe char** ForwardCharIteratorArg(char** argument)
    {
        return argument;
    }

    internal static unsafe void ReleaseAig(std.aig* self)
    {
    }

    internal static unsafe void ReleaseAkh(crs.akh* self)
    {
    }

    internal static unsafe void ReleaseBxn(crs.bxn* self)
    {
    }

    /// <summary>
    /// Reads the AalHandle pointer stored in the slot's first word.
    /// </summary>
    internal static unsafe std.AalHandle* ReadZqPointer(crs.ZqSlot* self)
    {
        return *(std.AalHandle**)self;
    }

    /// <summary>
    /// Stores the node pointer as the iterator's only word; the list argument is not stored.
    /// </summary>
    internal static unsafe std.ago* InitAgoNode(std.ago* self, std.aax* node, std.aaw* list)
    {
        *(std.aax**)self = node;
        return self;
    }

    internal static unsafe ElementId* ForwardElementId(ElementId* argument)
    {
        return argument;
    }

    internal static unsafe std.agm* InitAgmNode(std.agm* self, std.aax* node, std.aaw* list)
    {
        *(std.aax**)self = node;
        return self;
    }

    /// <summary>
    /// Equality of the two ids is decided by mrh; self takes no part.
    /// </summary>
    internal static unsafe bool IsElementIdEqual(std.ani* self, ElementId* left, ElementId* right)
    {
        return mrh(left, right);
    }

    internal static unsafe ElementId* ForwardElementIdValue(ElementId* value)
    {
        return value;
    }

    internal static unsafe crs.akh* ForwardAkh(crs.akh* argument)
    {
        return argument;
    }

    internal static unsafe ElementId* ForwardElementIdRef(ElementId* value)
    {
        return value;
    }

    internal static unsafe std.ani* ForwardAni(std.ani* argument)
    {
        return argument;
    }

    internal static unsafe ElementId* ForwardElementIdArg(ElementId* argument)
    {
        return argument;
    }

    internal static unsafe std.agm* ForwardAgm(std.agm* argument)
    {
        return argument;
    }

    /// <summary>
    /// Fills the first word of self with the result of jeb applied to the same address viewed as
    /// aay.
    /// </summary>
    internal static unsafe void InitAamFromAay(std.aam* self)
    {
        *(void**)self = jeb((aay*)self);
    }

    internal static unsafe std.aax** ForwardAaxPointer(std.aax** argument)
    {
        return argument;
    }

    internal static unsafe aay* ForwardAay(aay* self)
    {
        return self;
    }

    /// <summary>
    /// Placement delete has nothing to release, because PlacementNew never allocates.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, g.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns where unchanged; size is not checked, so the caller must supply enough memory at
    /// that address.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* where, g.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Null raises the API's ArgumentNullException; otherwise the text is trimmed so a
    /// whitespace-only value such as "   " counts as empty and raises ArgumentException, while " a
    /// " passes; the trim changes only the local copy.
    /// </summary>
    internal static void VerifyStringArgumentNotEmpty(string argument, string argName)
    {
        if (argument == null)
        {
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Source\\APIUtility.cpp",
                    32, "APIUtility::verifyStringArgumentIsNotNullOrEmpty"), argName);
        }

        argument = argument.Trim();
        if (argument.CompareTo(string.Empty) == 0)
        {
            throw new Autodesk.Revit.Exceptions.ArgumentException(
                new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Source\\APIUtility.cpp",
                    36, "APIUtility::verifyStringArgumentIsNotNullOrEmpty"), "The value cannot be empty.", argName);
        }
    }

    internal static unsafe void delete(void* pointer, void* place, ab.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, ab.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// The first 8 bytes are zeroed before kys writes the value, so kys does not start from
    /// uninitialized memory.
    /// </summary>
    internal static unsafe AString* InitAStringFromString(AString* self, string value)
    {
        *(long*)self = 0L;
        kys((ATL.fl*)self, value);
        return self;
    }

    internal static unsafe ATL.IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }

    /// <summary>
    /// Zeroes the first 8 bytes of aqn, leaving its base pointer null.
    /// </summary>
    internal static unsafe aqn* ResetAqn(aqn* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// A box holds only a GCHandle in its first word, so freeing the box's handle is the same as
    /// FreeGcHandle.
    /// </summary>
    internal static unsafe void FreeBoxHandle(APIUnmanagedBoxes.byj* self)
    {
        FreeGcHandle((byk*)self);
    }

    /// <summary>
    /// Reads the application from source's handle and retargets self's existing handle to it; self
    /// must already hold an allocated handle, as after InitBoxHandle, and no new handle is created.
    /// </summary>
    internal static unsafe APIUnmanagedBoxes.byj* AssignBoxTarget(APIUnmanagedBoxes.byj* self,
        APIUnmanagedBoxes.byj* source)
    {
        IExternalApplication application = GetApplicationFromHandle((byk*)source);
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Target = application;
        return self;
    }

    internal static unsafe std.avt* CopyAvt(std.avt* self, std.avt* source)
    {
        *(long*)self = *(long*)source;
        return self;
    }

    /// <summary>
    /// Returns the address 8 bytes before the stored pointer, one 8-byte slot back.
    /// </summary>
    internal static unsafe APIUnmanagedBoxes.byj* GetAvtPreviousNode(std.avt* self)
    {
        return (APIUnmanagedBoxes.byj*)(*(long*)self - 8L);
    }

    /// <summary>
    /// Same as AssignBoxTarget but typed on byk: source's target is shared, self keeps its own
    /// handle.
    /// </summary>
    internal static unsafe byk* AssignHandleTarget(byk* self, byk* source)
    {
        IExternalApplication application = GetApplicationFromHandle(source);
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Target = application;
        return self;
    }

    /// <summary>
    /// Frees the GCHandle stored in self and then zeroes the slot, so the same freed handle value
    /// is not left in place for a later read or free.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(byk* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Iterators compare equal only when their stored 64-bit pointers match.
    /// </summary>
    internal static unsafe bool IsAvsNotEqual(std70.avs* self, std70.avs* right)
    {
        return *(long*)self != *(long*)right;
    }

    internal static unsafe bool IsAvsEqual(std70.avs* self, std70.avs* right)
    {
        return *(long*)self == *(long*)right;
    }

    internal static unsafe APIUnmanagedBoxes.byj* GetAvsPointer(std70.avs* self)
    {
        return *(APIUnmanagedBoxes.byj**)self;
    }

    /// <summary>
    /// Computes base + index*8, one 8-byte slot per element, e.g. index 2 on base 0x1000 gives
    /// 0x1010; no bounds check is made.
    /// </summary>
    internal static unsafe APIUnmanagedBoxes.byj* GetAqnElementAt(aqn* self, int index)
    {
        return (APIUnmanagedBoxes.byj*)(index * 8L + *(long*)self);
    }

    internal static unsafe std.avt* ReadAqnToAvt(aqn* self, std.avt* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Stores the result of mhp applied to aqn's base pointer, while ReadAqnToAvt copies the base
    /// pointer itself.
    /// </summary>
    internal static unsafe std.avt* ReadAqnMappedToAvt(aqn* self, std.avt* result)
    {
        *(long*)result = (long)mhp(*(long*)self);
        return result;
    }

    internal static unsafe std70.avs* ReadAqnMappedToAvs(aqn* self, std70.avs* result)
    {
        *(long*)result = (long)mhp(*(long*)self);
        return result;
    }

    internal static unsafe std70.avs* ReadAqnToAvs(aqn* self, std70.avs* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.avt* AssignAvt(std.avt* self, std.avt* source)
    {
        *(long*)self = *(long*)source;
        return self;
    }

    /// <summary>
    /// count is a number of 8-byte elements, e.g. 3 moves 24 bytes; memmove keeps overlapping
    /// ranges correct.
    /// </summary>
    internal static unsafe void MoveMemory(void* toObj, void* fromObj, ulong count, bool unused)
    {
        memmove(toObj, fromObj, count * 8ul);
    }

    internal static unsafe std.avt* AssignAvtFromAvs(std.avt* self, std70.avs* right)
    {
        *(long*)self = *(long*)right;
        return self;
    }

    /// <summary>
    /// Recovers the handle from its stored IntPtr and casts its target; a null target yields null,
    /// and a target of another type makes the cast throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IExternalApplication GetApplicationFromHandle(byk* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        return (IExternalApplication)handle.Target;
    }

    /// <summary>
    /// Moves the iterator back one 8-byte slot in place and returns it.
    /// </summary>
    internal static unsafe std70.avs* DecrementAvs(std70.avs* self)
    {
        *(long*)self = *(long*)self - 8L;
        return self;
    }

    internal static unsafe std70.avs* AssignAvsIterator(std70.avs* self, std70.avs* iterator)
    {
        *(long*)self = *(long*)iterator;
        return self;
    }

    internal static unsafe std70.avs* AssignAvsPointer(std70.avs* self, APIUnmanagedBoxes.byj* pointer)
    {
        *(APIUnmanagedBoxes.byj**)self = pointer;
        return self;
    }

    internal static unsafe APIUnmanagedBoxes.byj* GetAqnFirst(aqn* self)
    {
        return *(APIUnmanagedBoxes.byj**)self;
    }

    /// <summary>
    /// Frees the box's GCHandle first; bit 1 of flags then also releases the 8-byte box memory,
    /// otherwise only the handle is released and the memory stays with the caller.
    /// </summary>
    internal static unsafe void* DestroyBox(APIUnmanagedBoxes.byj* self, uint flags)
    {
        FreeGcHandle((byk*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 8ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Gives self its own new handle to source's target rather than sharing source's handle, so
    /// each box can be freed independently.
    /// </summary>
    internal static unsafe APIUnmanagedBoxes.byj* CopyBoxHandle(APIUnmanagedBoxes.byj* self,
        APIUnmanagedBoxes.byj* source)
    {
        CopyGcHandle((byk*)self, (byk*)source);
        return self;
    }

    internal static unsafe APIUnmanagedBoxes.byj* InitBoxHandle(APIUnmanagedBoxes.byj* self)
    {
        AllocateNullGcHandle((byk*)self);
        return self;
    }

    /// <summary>
    /// GCHandle.Alloc makes a new normal handle to the same object; the source handle stays valid
    /// and must still be freed separately.
    /// </summary>
    internal static unsafe byk* CopyGcHandle(byk* self, byk* source)
    {
        GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)source));
        IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
        *(void**)self = pointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Allocates a handle whose target is null, so AssignHandleTarget can later set Target without
    /// another allocation; the handle still needs FreeGcHandle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe byk* AllocateNullGcHandle(byk* self)
    {
        IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)self = pointer.ToPointer();
        return self;
    }

    internal static unsafe APIUnmanagedBoxes.byj* GetAvsValue(std70.avs* self)
    {
        return *(APIUnmanagedBoxes.byj**)self;
    }

    /// <summary>
    /// Compares only the stored 64-bit pointers of the two iterators.
    /// </summary>
    internal static unsafe bool IsAvtEqual(std.avt* left, std.avt* right)
    {
        return *(long*)left == *(long*)right;
    }

    internal static unsafe bool IsAvtNotEqual(std.avt* left, std.avt* right)
    {
        return *(long*)left != *(long*)right;
    }

    /// <summary>
    /// Returns the box's application as object, through the same handle lookup as
    /// GetBoxApplication.
    /// </summary>
    internal static unsafe object GetBoxObject(APIUnmanagedBoxes.byj* source)
    {
        return GetApplicationFromHandle((byk*)source);
    }

    internal static unsafe APIUnmanagedBoxes.byj* ForwardBoxPointer(APIUnmanagedBoxes.byj* argument)
    {
        return argument;
    }

    internal static unsafe std70.avs* ForwardAvs(std70.avs* argument)
    {
        return argument;
    }

    internal static unsafe std70.avs* CastAvtToAvs(std.avt* self)
    {
        return (std70.avs*)self;
    }

    internal static unsafe IExternalApplication GetBoxApplication(APIUnmanagedBoxes.byj* self)
    {
        return GetApplicationFromHandle((byk*)self);
    }

    /// <summary>
    /// Allocates a new normal GCHandle for application and stores its IntPtr in the box's first
    /// word; any earlier handle in that word is overwritten without being freed.
    /// </summary>
    internal static unsafe APIUnmanagedBoxes.byj* InitBoxHandleFromApp(APIUnmanagedBoxes.byj* self,
        IExternalApplication application)
    {
        IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(application));
        *(void**)self = pointer.ToPointer();
        return self;
    }

    internal static unsafe byk* InitGcHandleFromApp(byk* self, IExternalApplication application)
    {
        IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(application));
        *(void**)self = pointer.ToPointer();
        return self;
    }

    internal static unsafe IExternalApplication GetBoxApplicationValue(APIUnmanagedBoxes.byj* self)
    {
        return GetApplicationFromHandle((byk*)self);
    }

    /// <summary>
    /// On the first call, or whenever the slot at ijt still holds zero, stores the result of mru
    /// there; later calls return the stored pointer without calling mru again.
    /// </summary>
    internal static unsafe Limits.Extrema* GetExtremaSingleton()
    {
        if (*(long*)ijt == 0L)
        {
            *(long*)ijt = (long)mru();
        }

        return (Limits.Extrema*)*(long*)ijt;
    }

    internal static unsafe void delete(void* pointer, void* place, ay.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, ay.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Unlisted values, such as 1, negatives or values above 14, leave WarningType 0; listed ones
    /// map by the table below, e.g. native 2 becomes 3 and native 9 becomes 1.
    /// </summary>
    internal static unsafe void ConvertErrorTypeToWarning(AddInError.ErrorType* nativeObj, ref WarningType managedObj)
    {
        managedObj = (WarningType)0;
        switch (*(int*)nativeObj)
        {
            case 0:
                managedObj = (WarningType)7;
                break;
            case 2:
                managedObj = (WarningType)3;
                break;
            case 3:
                managedObj = (WarningType)5;
                break;
            case 4:
                managedObj = (WarningType)6;
                break;
            case 5:
                managedObj = (WarningType)8;
                break;
            case 6:
                managedObj = (WarningType)9;
                break;
            case 7:
                managedObj = (WarningType)4;
                break;
            case 8:
                managedObj = (WarningType)2;
                break;
            case 9:
                managedObj = (WarningType)1;
                break;
            case 10:
                managedObj = (WarningType)10;
                break;
            case 11:
                managedObj = (WarningType)11;
                break;
            case 12:
                managedObj = (WarningType)12;
                break;
            case 13:
                managedObj = (WarningType)13;
                break;
            case 14:
                managedObj = (WarningType)14;
                break;
        }
    }

    /// <summary>
    /// lbc fills item from the native command; it is queued only when it is not an internal add-in
    /// and is also available for regression.
    /// </summary>
    internal static unsafe void addExternalCommandForRegression(ExternalCommand* externalCommand)
    {
        RevitAddInCommand item = null;
        lbc(externalCommand, ref item);
        if (!AddInManagerUtils.getInstance().isInternalAddIn(item) &&
            AddInManagerUtils.getInstance().isAddInAvailableForRegression(item))
        {
            AddInManagerUtils.getInstance().addAddInForRegression(item);
        }
    }

    internal static unsafe void ReleaseBzo(crs.bzo* self)
    {
    }

    internal static unsafe void ReleaseBzn(crs.bzn* self)
    {
    }

    /// <summary>
    /// Returns the negation of lcg's result for the two objects.
    /// </summary>
    internal static unsafe bool IsBzpNotEqualBzn(crs.bzp* self, crs.bzn* other)
    {
        return !lcg(self, other);
    }

    /// <summary>
    /// Passes the stored value to lcr only when it is nonzero; the slot itself is left unchanged.
    /// </summary>
    internal static unsafe void ReleaseBzr(crs.bzr* self)
    {
        ulong value = (ulong)*(long*)self;
        if (value != 0ul)
        {
            lcr(value);
        }
    }

    internal static unsafe void ReleaseYp(crs.yp* self)
    {
    }

    /// <summary>
    /// Returns the negation of lcv's result for the two objects.
    /// </summary>
    internal static unsafe bool IsAaiNotEqualYp(crs.aai* self, crs.yp* other)
    {
        return !lcv(self, other);
    }

    internal static unsafe std.byq* ResetByq(std.byq* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.byp* ResetByp(std.byp* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.agm* ResetAgm(std.agm* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe void ReleaseBzu(crs.bzu* self)
    {
    }

    internal static unsafe void ReleaseBzp(crs.bzp* self)
    {
    }

    /// <summary>
    /// Destroys through ldf on the same address viewed as bzv and returns self.
    /// </summary>
    internal static unsafe std.byp* DestroyByp(std.byp* self)
    {
        ldf((std.bzv*)self);
        return self;
    }

    internal static unsafe std.bzv* ResetBzv(std.bzv* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.bzt** GetBzrPointerRef(crs.bzr* self)
    {
        return (std.bzt**)self;
    }

    internal static unsafe std.bzt* GetBzrPointer(crs.bzr* self)
    {
        return *(std.bzt**)self;
    }

    internal static unsafe bool HasBzrValue(crs.bzr* self)
    {
        return *(long*)self != 0L;
    }

    internal static unsafe std.byq* CopyBzwToByq(std.bzw* self, std.byq* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void ReleaseAai(crs.aai* self)
    {
    }

    /// <summary>
    /// Destroys through ldo on the same address viewed as ago.
    /// </summary>
    internal static unsafe std.agm* DestroyAgm(std.agm* self)
    {
        ldo((std.ago*)self);
        return self;
    }

    /// <summary>
    /// Returns the address 28 bytes into the node the iterator points to.
    /// </summary>
    internal static unsafe ElementId* GetAgmElementId(std.agm* self)
    {
        return (ElementId*)(*(long*)self + 28L);
    }

    internal static unsafe std.ago* ResetAgo(std.ago* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.agm* ReadAamToAgm(std.aam* self, std.agm* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.byq* InitByqNode(std.byq* self, std.bzx* node, std.bzy* list)
    {
        *(std.bzx**)self = node;
        return self;
    }

    internal static unsafe std.byp* InitBypNode(std.byp* self, std.bzx* node, std.bzy* list)
    {
        *(std.bzx**)self = node;
        return self;
    }

    /// <summary>
    /// Equal only when both iterators hold the same node pointer.
    /// </summary>
    internal static unsafe bool IsBypEqual(std.byp* self, std.byp* right)
    {
        return *(long*)self == *(long*)right;
    }

    /// <summary>
    /// Returns the address 32 bytes into the node the iterator points to.
    /// </summary>
    internal static unsafe std.bzq* GetBypElementPtr(std.byp* self)
    {
        return (std.bzq*)(*(long*)self + 32L);
    }

    internal static unsafe std.bzv* InitBzvNode(std.bzv* self, std.bzx* node, std.bzy* list)
    {
        *(std.bzx**)self = node;
        return self;
    }

    internal static unsafe void ReleaseBzz(crs.bzz* self)
    {
    }

    internal static unsafe std.bzt** ViewBzrPointer(crs.bzr* self)
    {
        return (std.bzt**)self;
    }

    /// <summary>
    /// When the slot is nonzero, runs lge on the pointed-to object, frees it with mis, then zeroes
    /// the slot so a second call does nothing.
    /// </summary>
    internal static unsafe void DeallocateBzr(crs.bzr* self)
    {
        ulong value = (ulong)*(long*)self;
        if (value != 0ul)
        {
            long pointer = (long)value;
            lge((std.bzy*)pointer, (caa*)pointer);
            mis((void*)*(long*)self);
            *(long*)self = 0L;
        }
    }

    internal static unsafe void ReleaseBzyNode(std.bzy* self, std.bzx* pointer)
    {
    }

    internal static unsafe std.bzy* CastBzwToBzy(std.bzw* self)
    {
        return (std.bzy*)self;
    }

    internal static unsafe caa* CastBzwToCaa(std.bzw* self)
    {
        return (caa*)self;
    }

    internal static unsafe std.byp* CopyBzwToByp(std.bzw* self, std.byp* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe bool IsAgmEqual(std.agm* self, std.agm* right)
    {
        return *(long*)self == *(long*)right;
    }

    internal static unsafe std.agm* ReadAamToAgmView(std.aam* self, std.agm* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Frees the pointer with mis; count is not passed on.
    /// </summary>
    internal static unsafe void DeallocateBztBuffer(crs.cac* allocator, std.bzt* pointer, uint count)
    {
        mis((void*)pointer);
    }

    internal static unsafe crs.cac* CastBzrToCac(crs.bzr* self)
    {
        return (crs.cac*)self;
    }

    internal static unsafe void ReleaseCac(crs.cac* self)
    {
    }

    internal static unsafe crs.cac* ForwardCac(crs.cac* self)
    {
        return self;
    }

    internal static unsafe caa* CastCadToCaa(std.cad* self)
    {
        return (caa*)self;
    }

    internal static unsafe std.bzy* ViewBzwAsBzy(std.bzw* self)
    {
        return (std.bzy*)self;
    }

    internal static unsafe void DeallocateCacPointer(crs.cac* self, void* pointer, uint count)
    {
        mis(pointer);
    }

    /// <summary>
    /// jgt fills a local Guid, which is then copied into managedObj.
    /// </summary>
    internal static unsafe void ConvertGuidValue(GUIDvalue* nativeObj, ref Guid managedObj)
    {
        Guid value = default(Guid);
        jgt(nativeObj, ref value);
        managedObj = value;
    }

    /// <summary>
    /// Runs lge on the element viewed as both bzy and caa; DestroyBztElement does the same.
    /// </summary>
    internal static unsafe void DestroyBztNode(crs.cac* allocator, std.bzt* pointer)
    {
        lge((std.bzy*)pointer, (caa*)pointer);
    }

    internal static unsafe std.bzy* ForwardBzy(std.bzy* value)
    {
        return value;
    }

    internal static unsafe std.bzy* ForwardBzyValue(std.bzy* value)
    {
        return value;
    }

    /// <summary>
    /// Passes count, 16 and a null hint to mit; AllocateBztArrayWithHint passes its hint through
    /// instead.
    /// </summary>
    internal static unsafe std.bzt* AllocateBztArray(crs.cac* allocator, uint count)
    {
        return (std.bzt*)mit(count, 16ul, null);
    }

    internal static unsafe std.bzt* AllocateBztArrayWithHint(crs.cac* self, uint count, void* hint)
    {
        return (std.bzt*)mit(count, 16ul, hint);
    }

    internal static unsafe caa* ViewBzwAsCaa(std.bzw* self)
    {
        return (caa*)self;
    }

    internal static unsafe caa* ViewCadAsCaa(std.cad* self)
    {
        return (caa*)self;
    }

    /// <summary>
    /// jgt writes into proxyObj, which is then copied to managedObj, so both end with the same
    /// value.
    /// </summary>
    internal static unsafe void ConvertGuidValueViaProxy(GUIDvalue* nativeObj, ref Guid proxyObj, ref Guid managedObj)
    {
        jgt(nativeObj, ref proxyObj);
        managedObj = proxyObj;
    }

    /// <summary>
    /// Returns the old pointer after storing the new one, like an exchange; the old node now
    /// belongs to the caller.
    /// </summary>
    internal static unsafe std.bzx* ExchangeBzxPointer(std.bzx** value, std.bzx** newValue)
    {
        std.bzx* old = *value;
        *value = *newValue;
        return old;
    }

    internal static unsafe void DestroyBztElement(crs.cac* self, std.bzt* pointer)
    {
        lge((std.bzy*)pointer, (caa*)pointer);
    }

    internal static unsafe void ReleaseBzxPointer(std.bzx** pointer)
    {
    }
}
