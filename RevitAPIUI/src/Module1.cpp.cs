/*
 * Provides pointer-level helpers for native containers, allocators and owning holders used by the
 * UI interop layer, plus converters that move GUIDs, string collections and UI views between
 * native, proxy and public managed forms. Many helpers treat a struct pointer as the single
 * pointer stored at its offset zero, and then read it, write it, swap it or compare it; others
 * return their argument unchanged or reinterpret it as another type. Node blocks are requested
 * from mit with a 24-byte element size and block handles with a 16-byte size, and both are
 * released through mis. Owning holders for the UI view, the dockable pane id and the Ban node each
 * keep one native pointer. Each holder can destroy and free that pointer, give it up by clearing
 * its own slot, or take it from another holder. View and command iterators are raw pointer cursors
 * that compare by address.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
	/// <summary>
	/// Returns the argument unchanged. The other Forward helpers below work the same way and only
	/// pass a pointer through at a typed call boundary.
	/// </summary>
	internal static unsafe NativeHandle* ForwardNativeHandle(NativeHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Runs jmx on the handle viewed as a NodeBase. The memory stays allocated, so freeing it is a
	/// separate step.
	/// </summary>
	internal static unsafe void DestroyBlockArgument(NativeInterop.BlockAllocatorA* _Al, StdLib.BlockHandle* _Ptr)
	{
		jmx((StdLib.NodeBase*)_Ptr);
	}

	internal static unsafe StdLib.AtrPointer* ForwardAtrPointer(StdLib.AtrPointer* _Val)
	{
		return _Val;
	}

	internal static unsafe StdLib.AtrPointer* ForwardAtrPointerAlt(StdLib.AtrPointer* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Frees the whole block with a single mis call whatever _Count is. The pointer must therefore
	/// be the start of a block obtained from AllocateNodeBlock24 or AllocateNodeBlockWithHint.
	/// </summary>
	internal static unsafe void DeallocateNodeBlock(NativeInterop.NodeAllocator* _Al, StdLib.NodeBlock* _Ptr, uint _Count)
	{
		mis((void*)_Ptr);
	}

	/// <summary>
	/// Passes mit the element count, a 24-byte element size and no hint. The 24 must match the
	/// element size used wherever these blocks are released.
	/// </summary>
	internal static unsafe StdLib.NodeBlock* AllocateNodeBlock24(NativeInterop.NodeAllocator* _Al, uint _Count)
	{
		return (StdLib.NodeBlock*)mit(_Count, 24ul, null);
	}

	/// <summary>
	/// Uses the same pattern with 16-byte elements. The size agrees with the 16 bytes that
	/// ScalarDeleteBlockHandle hands to delete.
	/// </summary>
	internal static unsafe StdLib.BlockHandle* AllocateBlockHandles16(NativeInterop.BlockAllocatorA* _Al, uint _Count)
	{
		return (StdLib.BlockHandle*)mit(_Count, 16ul, null);
	}

	/// <summary>
	/// Reinterprets the base allocator pointer as a node allocator. No data is read or converted.
	/// </summary>
	internal static unsafe NativeInterop.NodeAllocator* CastToNodeAllocator(NativeInterop.AllocatorBase* allocator)
	{
		return (NativeInterop.NodeAllocator*)allocator;
	}

	/// <summary>
	/// Like AllocateBlockHandles16, except that the caller's hint pointer goes to mit in place of
	/// null.
	/// </summary>
	internal static unsafe StdLib.BlockHandle* AllocateBlockHandlesWithHint(NativeInterop.BlockAllocatorA* allocator, uint nObjects, void* hint)
	{
		return (StdLib.BlockHandle*)mit(nObjects, 16ul, hint);
	}

	internal static unsafe void DeallocateRawNodes(NativeInterop.NodeAllocator* allocator, void* p, uint count)
	{
		mis(p);
	}

	/// <summary>
	/// This is the node-block counterpart of AllocateBlockHandlesWithHint: 24-byte elements with
	/// the caller's hint.
	/// </summary>
	internal static unsafe StdLib.NodeBlock* AllocateNodeBlockWithHint(NativeInterop.NodeAllocator* allocator, uint nObjects, void* hint)
	{
		return (StdLib.NodeBlock*)mit(nObjects, 24ul, hint);
	}

	internal static unsafe StringAllocator* CastToAuhSource(StdLib.AuhSource* source)
	{
		return (StringAllocator*)source;
	}

	internal static unsafe StringAllocator* CastToAuhSourceShared(StdLib.AuhSource* source)
	{
		return (StringAllocator*)source;
	}

	/// <summary>
	/// jgt fills proxyObj from the native GUID first, and only then is managedObj assigned. Both
	/// refs end up holding the same value, and because Guid is a struct, changing one later does
	/// not affect the other.
	/// </summary>
	internal static unsafe void ConvertGuidFromNative(GUIDvalue* nativeObj, ref Guid proxyObj, ref Guid managedObj)
	{
		jgt(nativeObj, ref proxyObj);
		managedObj = proxyObj;
	}

	internal static unsafe StdLib.BlockHandle* ForwardBlockHandle(StdLib.BlockHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Hands the block to joc and does not touch the allocator argument.
	/// </summary>
	internal static unsafe void FreeNodeBlock(NativeInterop.NodeAllocator* _Al, StdLib.NodeBlock* _Ptr)
	{
		joc(_Ptr);
	}

	internal static unsafe AString* ForwardNativeString(AString* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the string pointer into the first pointer-sized field of the pair and leaves the rest
	/// of the pair as it was. It returns the same pair pointer so that calls can be chained.
	/// </summary>
	internal static unsafe StdLib.StringPairA* AssignStringPairA(StdLib.StringPairA* self, AString* value)
	{
		*(AString**)self = value;
		return self;
	}

	internal static unsafe AString* ForwardNativeStringAlt(AString* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StdLib.StringPairB* AssignStringPairB(StdLib.StringPairB* self, AString* value)
	{
		*(AString**)self = value;
		return self;
	}

	/// <summary>
	/// Destroys the handle in place through jmx without freeing it. This matches
	/// DestroyBlockArgument.
	/// </summary>
	internal static unsafe void DestroyBlockHandle(NativeInterop.BlockAllocatorA* allocator, StdLib.BlockHandle* p)
	{
		jmx((StdLib.NodeBase*)p);
	}

	internal static unsafe void NoOpReleaseSlot(StdLib.SlotPointer** _Obj)
	{
	}

	internal static unsafe StdLib.StringNode* ForwardStringNode(StdLib.StringNode* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Views the node as an AString and runs mdn on it. The node's storage is not freed here.
	/// </summary>
	internal static unsafe void DestroyStringNode(StringAllocator* _Al, StdLib.StringNode* _Ptr)
	{
		mdn((AString*)_Ptr);
	}

	/// <summary>
	/// Installs the pointer that _New_val points at and returns the old one. The read must come
	/// before the write, or the previous value would be lost. For example, if *_Val held P and
	/// *_New_val held Q, *_Val becomes Q and P is returned.
	/// </summary>
	internal static unsafe StdLib.SlotPointer* ExchangeSlotPointer(StdLib.SlotPointer** _Val, void** _New_val)
	{
		StdLib.SlotPointer* previous = *_Val;
		*_Val = *(StdLib.SlotPointer**)_New_val;
		return previous;
	}

	/// <summary>
	/// Always destroys through jmx, then frees 16 bytes only when bit 0 of flags is set. With flags
	/// 0 the object is destroyed in place; with flags 1 it is destroyed and freed. Self is returned
	/// either way, and after a freeing call the caller must not dereference it.
	/// </summary>
	internal static unsafe void* ScalarDeleteBlockHandle(StdLib.BlockHandle* self, uint flags)
	{
		jmx((StdLib.NodeBase*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 16ul);
		}
		return self;
	}

	internal static unsafe void DestroyBlockHandleNoFree(StdLib.BlockHandle* self)
	{
		jmx((StdLib.NodeBase*)self);
	}

	internal static unsafe AStringLessWithCase* CastToCaseInsensitiveStringRef(StdLib.CaseInsensitiveStringRef* source)
	{
		return (AStringLessWithCase*)source;
	}

	internal static unsafe StdLib.ListNodeA* CastToListNodeA(StdLib.NodeBase* node)
	{
		return (StdLib.ListNodeA*)node;
	}

	/// <summary>
	/// Reinterprets the node as an auq pointer. The same cast appears in ConstructStringFromNode
	/// and ResetNodeToAuq, where the node's start is also read as a list head.
	/// </summary>
	internal static unsafe auq* CastToStringAllocator(StdLib.NodeBase* node)
	{
		return (auq*)node;
	}

	internal static unsafe AStringLessWithCase* CastToCaseInsensitiveStringSource(StdLib.CaseInsensitiveStringSource* source)
	{
		return (AStringLessWithCase*)source;
	}

	internal static unsafe auq* CastToStringAllocatorFromAus(StdLib.AuqSource* source)
	{
		return (auq*)source;
	}

	/// <summary>
	/// Lets jgt write straight into managedObj, skipping the separate proxy copy that
	/// ConvertGuidFromNative makes.
	/// </summary>
	internal static unsafe void ConvertGuidFromNativeAlt(GUIDvalue* nativeObj, ref Guid managedObj)
	{
		jgt(nativeObj, ref managedObj);
	}

	internal static void CopyGuidToPublic(Guid pProxyObj, ref Guid pPublicObj)
	{
		pPublicObj = pProxyObj;
	}

	/// <summary>
	/// Delegates with the ICollection tag, so CopyCollectionToProxy's null handling and element
	/// copy apply.
	/// </summary>
	internal static void ConvertCollectionToProxy(ICollection<string> pPublicObj, ref ICollection<string> pProxyObj)
	{
		CopyCollectionToProxy(pPublicObj, ref pProxyObj, default(_api_publictype_tag_icollection));
	}

	/// <summary>
	/// Forwards to joj with the set tag, which selects the overload that writes the managed strings
	/// into the native collection handle.
	/// </summary>
	internal static unsafe void ConvertCollectionToNative(ref ICollection<string> managedObj, crs_impl.NativeCollectionHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		joj(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_set));
	}

	internal static unsafe void FreeNodeBlockAlt(NativeInterop.NodeAllocator* allocator, StdLib.NodeBlock* p)
	{
		joc(p);
	}

	internal static unsafe AString* CastToNativeString(StdLib.StringNode* _Val)
	{
		return (AString*)_Val;
	}

	internal static unsafe StdLib.SlotPointer** ForwardSlotPointer(StdLib.SlotPointer** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Has the same effect as AssignStringPairA: only the first pointer field is set.
	/// </summary>
	internal static unsafe StdLib.StringPairA* InitStringPairA(StdLib.StringPairA* self, AString* _This_arg)
	{
		*(AString**)self = _This_arg;
		return self;
	}

	internal static unsafe StdLib.StringPairA* ForwardStringPairA(StdLib.StringPairA* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes the allocator, the node, the piecewise tag and both argument packs unchanged to jol,
	/// which builds the pair inside the node.
	/// </summary>
	internal static unsafe void ConstructStringPairA(StringAllocator* _Al, StdLib.StringNode* _Ptr, StdLib.piecewise_construct_t* tag, StdLib.StringPairA* first, StdLib.NativeRef* second)
	{
		jol(_Al, _Ptr, tag, first, second);
	}

	/// <summary>
	/// SlotAddress returns _Obj as a void pointer, so the net effect is *_Obj = *source. Nothing
	/// previously held in *_Obj is released.
	/// </summary>
	internal static unsafe void AssignSlot(StdLib.SlotPointer** _Obj, StdLib.SlotPointer** source)
	{
		*(StdLib.SlotPointer**)SlotAddress(_Obj) = *source;
	}

	internal static unsafe StdLib.SlotPointer** ForwardSlotPointerAlt(StdLib.SlotPointer** _Arg)
	{
		return _Arg;
	}

	internal static unsafe StdLib.StringPairB* InitStringPairB(StdLib.StringPairB* self, AString* _This_arg)
	{
		*(AString**)self = _This_arg;
		return self;
	}

	internal static unsafe StdLib.StringPairB* ForwardStringPairB(StdLib.StringPairB* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This is the StringPairB counterpart of ConstructStringPairA and forwards to joq instead of
	/// jol.
	/// </summary>
	internal static unsafe void ConstructStringPairB(StringAllocator* _Al, StdLib.StringNode* _Ptr, StdLib.piecewise_construct_t* tag, StdLib.StringPairB* first, StdLib.NativeRef* second)
	{
		joq(_Al, _Ptr, tag, first, second);
	}

	internal static unsafe void DestroyStringNodeAlt(StringAllocator* allocator, StdLib.StringNode* p)
	{
		mdn((AString*)p);
	}

	internal static unsafe StdLib.ListNodeA* ForwardListNodeA(StdLib.ListNodeA* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Mirrors ScalarDeleteBlockHandle but destroys through mdn. It frees 16 bytes only when bit 0
	/// of flags is set, and returns self in both cases.
	/// </summary>
	internal static unsafe void* ScalarDeleteStringNode(StdLib.StringNode* self, uint flags)
	{
		mdn((AString*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 16ul);
		}
		return self;
	}

	internal static unsafe void DestroyStringNodeNoFree(StdLib.StringNode* self)
	{
		mdn((AString*)self);
	}

	internal static unsafe auq* CastToStringAllocatorShared(StdLib.NodeBase* node)
	{
		return (auq*)node;
	}

	/// <summary>
	/// Returns the first argument unchanged and never reads _Al.
	/// </summary>
	internal static unsafe auq* ReturnFirstAuq(auq* self, auq* _Al)
	{
		return self;
	}

	internal static unsafe auq* CastToAuqSourceShared(StdLib.AuqSource* source)
	{
		return (auq*)source;
	}

	internal static unsafe auq* PassAuqWithArg(auq* self, auq* other)
	{
		return self;
	}

	/// <summary>
	/// The tag argument only selects this overload. The conversion itself is the same jgt call used
	/// in ConvertGuidFromNativeAlt.
	/// </summary>
	internal static unsafe void ConvertGuidFromNativeTagged(GUIDvalue* nativeObj, ref Guid managedObj, _api_proxytype_tag_guidvalue tag)
	{
		jgt(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Guid is a value type, so this assignment gives publicObj an independent copy.
	/// </summary>
	internal static void CopyGuidToPublicTagged(Guid proxyObj, ref Guid publicObj, _api_publictype_tag_implicit tag)
	{
		publicObj = proxyObj;
	}

	/// <summary>
	/// A null source gives a null proxy rather than an empty list, so a missing collection stays
	/// distinguishable from an empty one. Otherwise the items are copied in enumeration order with
	/// duplicates kept. For example, {"a","b","a"} becomes a three-item List.
	/// </summary>
	internal static void CopyCollectionToProxy(ICollection<string> publicCollection, ref ICollection<string> proxyCollection, _api_publictype_tag_icollection tag)
	{
		if (publicCollection == null)
		{
			proxyCollection = null;
			return;
		}

		// The list is presized to Count so adding does not trigger a regrowth. Because the list is
		// new, later edits to the proxy never reach the caller's collection.
		proxyCollection = new List<string>(publicCollection.Count);
		foreach (string item in publicCollection)
		{
			proxyCollection.Add(item);
		}
	}

	/// <summary>
	/// The _Exact_args_t tag only picks this overload; the effect is the same single pointer store
	/// as InitStringPairA.
	/// </summary>
	internal static unsafe StdLib.StringPairA* InitStringPairExact(StdLib.StringPairA* self, StdLib._Exact_args_t tag, AString* _This_arg)
	{
		*(AString**)self = _This_arg;
		return self;
	}

	internal static unsafe StdLib.SlotPointer** ForwardSlotPointerB(StdLib.SlotPointer** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns the slot's own address as a void pointer. The Assign helpers write through this
	/// address.
	/// </summary>
	internal static unsafe void* SlotAddress(StdLib.SlotPointer** _It)
	{
		return (void*)_It;
	}

	internal static unsafe StdLib.SlotPointer** ForwardSlotPointerC(StdLib.SlotPointer** _Arg)
	{
		return _Arg;
	}

	internal static unsafe StdLib.StringPairB* InitStringPairExactB(StdLib.StringPairB* self, StdLib._Exact_args_t tag, AString* _This_arg)
	{
		*(AString**)self = _This_arg;
		return self;
	}

	internal static unsafe void NoOpAuwTag(StdLib.AuwTag* self)
	{
	}

	internal static unsafe void NoOpNodeAllocatorTag(NativeInterop.NodeAllocatorTag* self)
	{
	}

	/// <summary>
	/// Returns the iterator argument and does not read node.
	/// </summary>
	internal static unsafe StdLib.ListIterator* ForwardListIteratorFromNode(StdLib.NodeBase* node, StdLib.ListIterator* iterator)
	{
		return iterator;
	}

	internal static unsafe void NoOpNodeAllocatorTagB(NativeInterop.NodeAllocatorTagB* self)
	{
	}

	/// <summary>
	/// Reads the block handle pointer stored in the first field of the ath structure.
	/// </summary>
	internal static unsafe StdLib.BlockHandle* ReadBlockHandleFromAth(NativeInterop.ath* source)
	{
		return *(StdLib.BlockHandle**)source;
	}

	internal static unsafe StdLib.ListIterator* CastToListIterator(StdLib.NodeBase* node)
	{
		return (StdLib.ListIterator*)node;
	}

	/// <summary>
	/// Reinterprets the source pointer as a list iterator. Nothing is read or copied.
	/// </summary>
	internal static unsafe StdLib.ListIterator* CastToListIteratorFromAvb(StdLib.AuzSource* source)
	{
		return (StdLib.ListIterator*)source;
	}

	internal static unsafe AString* ForwardNativeStringB(AString* t)
	{
		return t;
	}

	/// <summary>
	/// Both holder initializers store the string pointer into the holder's first field and return
	/// the holder.
	/// </summary>
	internal static unsafe StdLib.StringPairHolderA* InitStringPairHolderA(StdLib.StringPairHolderA* self, AString* _Arg)
	{
		*(AString**)self = _Arg;
		return self;
	}

	internal static unsafe StdLib.StringPairHolderB* InitStringPairHolderB(StdLib.StringPairHolderB* self, AString* _Arg)
	{
		*(AString**)self = _Arg;
		return self;
	}

	/// <summary>
	/// Works the same way as ExchangeSlotPointer but for list slots. The old value is read before
	/// the overwrite and returned to the caller.
	/// </summary>
	internal static unsafe StdLib.ListSlot* ExchangeListSlot(StdLib.ListSlot** _Val, StdLib.ListSlot** _New_val)
	{
		StdLib.ListSlot* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	internal static unsafe void NoOpListSlot(StdLib.ListSlot** _Obj)
	{
	}

	internal static unsafe auq* ForwardAuq(auq* _Arg)
	{
		return _Arg;
	}

	internal static unsafe AStringLessWithCase* ForwardCaseInsensitiveString(AStringLessWithCase* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AssignSlotAlt(StdLib.SlotPointer** _Obj, StdLib.SlotPointer** source)
	{
		*(StdLib.SlotPointer**)SlotAddress(_Obj) = *source;
	}

	/// <summary>
	/// Stores only the node pointer. The list argument is accepted but does not change the result.
	/// </summary>
	internal static unsafe StdLib.ListHeadA* InitListHeadA(StdLib.ListHeadA* self, StdLib.ListSlot* node, StdLib.ListNodeA* list)
	{
		*(StdLib.ListSlot**)self = node;
		return self;
	}

	internal static unsafe StdLib.ListNodeInit* InitListNodeInit(StdLib.ListNodeInit* self, StdLib.ListSlot* _Pnode, StdLib.ListNodeA* _Plist)
	{
		*(StdLib.ListSlot**)self = _Pnode;
		return self;
	}

	internal static unsafe StdLib.ListNodeA* CastToListNodeAShared(StdLib.NodeBase* node)
	{
		return (StdLib.ListNodeA*)node;
	}

	internal static unsafe StringAllocator* ForwardStringAllocator(StringAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Reads the first element of the pair, which is the AString pointer that the Init and Assign
	/// helpers wrote there.
	/// </summary>
	internal static unsafe AString* FirstOfStringPairA(StdLib.StringPairA* _Tuple)
	{
		return *(AString**)_Tuple;
	}

	internal static unsafe AString* FirstOfStringPairB(StdLib.StringPairB* _Tuple)
	{
		return *(AString**)_Tuple;
	}

	internal static unsafe AString* ForwardNativeStringC(AString* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Runs mdn on the string in place. Releasing the memory behind it is left to the allocator's
	/// deallocate path.
	/// </summary>
	internal static unsafe void DestroyNativeString(auq* _Al, AString* _Ptr)
	{
		mdn(_Ptr);
	}

	internal static unsafe StdLib.ListIterator* ForwardListIterator(StdLib.ListIterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StdLib.SlotPointer* ExchangeSlotAlt(StdLib.SlotPointer** _Val, StdLib.SlotPointer** _New_val)
	{
		StdLib.SlotPointer* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	/// <summary>
	/// This is the list-slot version of AssignSlot: the net effect is *_Obj = *source, and the old
	/// slot value is overwritten without being released.
	/// </summary>
	internal static unsafe void AssignListSlot(StdLib.ListSlot** _Obj, StdLib.ListSlot** source)
	{
		*(StdLib.ListSlot**)SlotAddressListSlot(_Obj) = *source;
	}

	internal static unsafe NativeInterop.NodeAllocatorTag* ForwardNodeAllocatorTag(NativeInterop.NodeAllocatorTag* _Arg)
	{
		return _Arg;
	}

	internal static unsafe bool* ForwardBoolPointer(bool* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StdLib.ListNodeA* ForwardListNodeB(StdLib.ListNodeA* _Val)
	{
		return _Val;
	}

	internal static unsafe AString* ForwardNativeStringD(AString* _Val)
	{
		return _Val;
	}

	internal static unsafe StdLib.StringPairA* ForwardStringPairAAlt(StdLib.StringPairA* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StdLib.StringPairB* ForwardStringPairBAlt(StdLib.StringPairB* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void DestroyNativeStringAlt(auq* allocator, AString* p)
	{
		mdn(p);
	}

	/// <summary>
	/// Reads the list head pointer stored at the start of node, then gives the node viewed as an
	/// allocator, that head and the value to jtb, and returns jtb's result. The two tag arguments
	/// only select this overload.
	/// </summary>
	internal static unsafe StdLib.ListSlot* CopyConstructStringFromNode(StdLib.NodeBase* node, AString* _Val, StdLib.NodeBase._Copy_tag copyTag, StdLib.CopyConstructTagB constructTag)
	{
		StdLib.ListSlot* head = *(StdLib.ListSlot**)node;
		return jtb((auq*)node, head, _Val);
	}

	internal static unsafe StdLib.ListSlot** ForwardListSlot(StdLib.ListSlot** _Val)
	{
		return _Val;
	}

	internal static unsafe void* SlotAddressListSlot(StdLib.ListSlot** _It)
	{
		return (void*)_It;
	}

	internal static unsafe StdLib.ListSlot** ForwardListSlotAlt(StdLib.ListSlot** _Arg)
	{
		return _Arg;
	}

	internal static unsafe StdLib.ListHeadA* ForwardListHeadA(StdLib.ListHeadA* _Arg)
	{
		return _Arg;
	}

	internal static unsafe bool* ForwardBoolPointerAlt(bool* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same swap as ExchangeListSlot, except the new value arrives through an untyped
	/// pointer-to-pointer and is reinterpreted as a ListSlot pointer before it is stored.
	/// </summary>
	internal static unsafe StdLib.ListSlot* ExchangeListSlotVoid(StdLib.ListSlot** _Val, void** _New_val)
	{
		StdLib.ListSlot* previous = *_Val;
		*_Val = *(StdLib.ListSlot**)_New_val;
		return previous;
	}

	internal static unsafe void NoOpListNodeA(StdLib.ListNodeA* self, StdLib.ListSlot* _Ptr)
	{
	}

	internal static unsafe AString* ForwardNativeStringE(AString* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns whatever mjl reports for the two strings. The iterator argument does not enter the
	/// comparison.
	/// </summary>
	internal static unsafe bool StringsEqual(StdLib.ListIterator* self, AString* _Left, AString* _Right)
	{
		return mjl(_Left, _Right);
	}

	/// <summary>
	/// Replaces the head pointer at the start of node with what jqd returns for the same node. The
	/// old head value is overwritten, and nothing here releases it.
	/// </summary>
	internal static unsafe void ResetNodeToAuq(StdLib.NodeBase* node)
	{
		*(StdLib.ListSlot**)node = jqd((auq*)node);
	}

	/// <summary>
	/// This is the untagged form of CopyConstructStringFromNode: it uses the same head read and the
	/// same jtb call.
	/// </summary>
	internal static unsafe StdLib.ListSlot* ConstructStringFromNode(StdLib.NodeBase* node, AString* value)
	{
		StdLib.ListSlot* head = *(StdLib.ListSlot**)node;
		return jtb((auq*)node, head, value);
	}

	internal static unsafe StdLib.ListSlot** ForwardListSlotB(StdLib.ListSlot** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes the destination and the source to kyr in that order. All four AssignStringRange
	/// variants make this same call and do not read the allocator argument.
	/// </summary>
	internal static unsafe void AssignStringRange(auq* _Al, AString* _Ptr, AString* source)
	{
		kyr(_Ptr, source);
	}

	internal static unsafe void AssignListSlotAlt(StdLib.ListSlot** _Obj, StdLib.ListSlot** source)
	{
		*(StdLib.ListSlot**)SlotAddressListSlot(_Obj) = *source;
	}

	internal static unsafe StdLib.ListSlot** ForwardListSlotC(StdLib.ListSlot** _Arg)
	{
		return _Arg;
	}

	internal static unsafe AString* ForwardNativeStringF(AString* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AssignStringRangeAlt(auq* allocator, AString* p, AString* source)
	{
		kyr(p, source);
	}

	internal static unsafe StdLib.ListIterator* ForwardListIteratorAlt(StdLib.ListIterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe auq* PassAuq(auq* self)
	{
		return self;
	}

	internal static unsafe void AssignStringRangeB(auq* _Al, AString* _Ptr, AString* source)
	{
		kyr(_Ptr, source);
	}

	internal static unsafe void AssignStringRangeC(auq* allocator, AString* p, AString* source)
	{
		kyr(p, source);
	}

	/// <summary>
	/// Returns true only when mlk, given first and mdm(second), yields a negative number. Equal
	/// inputs give false, which keeps this a strict ordering suitable for keyed lookups.
	/// </summary>
	internal static unsafe bool LessThanCaseInsensitive(AStringLessWithCase* self, AString* first, AString* second)
	{
		return mlk(first, mdm(second)) < 0;
	}

	internal static unsafe void NoOpIteratorBase(StdLib._Iterator_base0* self, void* proxy)
	{
	}

	internal static unsafe AString* ForwardNativeStringG(AString* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Placement delete has nothing to free because the memory at where belongs to the caller.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* where, PlacementTagsA.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Placement new allocates nothing and returns _Where, so construction happens in storage the
	/// caller provides. The size argument has no effect.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagsA.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Sets the source's first pointer field to null. MakeViewIteratorFromSource and
	/// CopyViewIteratorFromSource read this same field.
	/// </summary>
	internal static unsafe ViewSourceB* ZeroInitViewSource(ViewSourceB* self)
	{
		*(void**)self = null;
		return self;
	}

	/// <summary>
	/// Destroys the view through mlr, then frees 24 bytes only when bit 0 of flags is set. The same
	/// 24-byte size is used in DestroyUIViewHolder.
	/// </summary>
	internal static unsafe void* ScalarDeleteUIView(UIView* self, uint flags)
	{
		mlr(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 24ul);
		}
		return self;
	}

	internal static unsafe AlderBlock* ZeroInitNullableHandleA(AlderBlock* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe CommandSourceB* ZeroInitCommandSourceB(CommandSourceB* self)
	{
		*(void**)self = null;
		return self;
	}

	/// <summary>
	/// Stores bChange in the helper's first byte. When bChange is true, it also calls mlq with the
	/// negation of what mmo returns. ResetAirTerminalOption repeats that call only if the stored
	/// byte is true, so either both calls happen or neither does.
	/// </summary>
	internal static unsafe placeAirTerminalOnDuctOptionHelper* SetAirTerminalOption(placeAirTerminalOnDuctOptionHelper* self, bool bChange)
	{
		*(bool*)self = bChange;
		if (bChange)
		{
			mlq(!mmo());
		}
		return self;
	}

	internal static unsafe void ResetAirTerminalOption(placeAirTerminalOnDuctOptionHelper* self)
	{
		if (*(bool*)self)
		{
			mlq(!mmo());
		}
	}

	/// <summary>
	/// Iterators are equal exactly when they hold the same CommandWithSGO pointer; the pointed-to
	/// commands are never compared.
	/// </summary>
	internal static unsafe bool NotEqualCommandIterator(StdLib70.CommandIterator* self, StdLib70.CommandIterator* _Right)
	{
		return *(CommandWithSGO**)self != *(CommandWithSGO**)_Right;
	}

	internal static unsafe CommandWithSGO* DerefCommandWithSGO(StdLib70.CommandIterator* self)
	{
		return *(CommandWithSGO**)self;
	}

	/// <summary>
	/// Builds the iterator from the 64-bit value stored in source after passing it through mhp.
	/// CopyCommandIteratorFromSource instead copies the stored pointer unchanged.
	/// </summary>
	internal static unsafe StdLib70.CommandIterator* MakeCommandIteratorFromSource(CommandSourceB* source, StdLib70.CommandIterator* result)
	{
		*(long*)result = mhp(*(long*)source);
		return result;
	}

	internal static unsafe StdLib70.CommandIterator* CopyCommandIteratorFromSource(CommandSourceB* source, StdLib70.CommandIterator* result)
	{
		*(CommandWithSGO**)result = *(CommandWithSGO**)source;
		return result;
	}

	/// <summary>
	/// Reports whether the holder's first field holds a non-null SIMPrep pointer. Check this before
	/// calling DerefSimPrep, which does no null check.
	/// </summary>
	internal static unsafe bool IsNullableHandleNonNull(AlderBlock* self)
	{
		return *(SIMPrep**)self != null;
	}

	internal static unsafe SIMPrep* DerefSimPrep(AlderBlock* self)
	{
		return *(SIMPrep**)self;
	}

	internal static unsafe bool NotEqualViewIterator(StdLib70.ViewIterator* self, StdLib70.ViewIterator* _Right)
	{
		return *(CView***)self != *(CView***)_Right;
	}

	/// <summary>
	/// Advances the cursor by one CView pointer element, not by one byte. There is no bound check,
	/// so compare against the end iterator before dereferencing.
	/// </summary>
	internal static unsafe StdLib70.ViewIterator* AdvanceViewIterator(StdLib70.ViewIterator* self)
	{
		*(CView***)self = *(CView***)self + 1;
		return self;
	}

	internal static unsafe CView** DerefViewSlot(StdLib70.ViewIterator* self)
	{
		return *(CView***)self;
	}

	/// <summary>
	/// Works like MakeCommandIteratorFromSource, with mhp mapping the stored value to the starting
	/// view slot.
	/// </summary>
	internal static unsafe StdLib70.ViewIterator* MakeViewIteratorFromSource(ViewSourceB* source, StdLib70.ViewIterator* result)
	{
		*(long*)result = mhp(*(long*)source);
		return result;
	}

	internal static unsafe StdLib70.ViewIterator* CopyViewIteratorFromSource(ViewSourceB* source, StdLib70.ViewIterator* result)
	{
		*(CView***)result = *(CView***)source;
		return result;
	}

	internal static unsafe ShowButtonHandlerBase* DerefShowButtonHandler(CedarKey* self)
	{
		return *(ShowButtonHandlerBase**)self;
	}

	internal static unsafe CedarKey* AssignShowButtonHandler(CedarKey* self, ShowButtonHandlerBase* p)
	{
		*(ShowButtonHandlerBase**)self = p;
		return self;
	}

	/// <summary>
	/// Hands the view to the caller and nulls the slot without destroying anything, so the caller
	/// now owns the view.
	/// </summary>
	internal static unsafe UIView* ReleaseUIView(SpindleSlot* self)
	{
		UIView* view = *(UIView**)self;
		*(UIView**)self = null;
		return view;
	}

	internal static unsafe UIView* DerefUIView(SpindleSlot* self)
	{
		return *(UIView**)self;
	}

	/// <summary>
	/// A non-null view is destroyed through mlr and its 24 bytes are freed. The slot is then
	/// nulled, so a second call finds null and does nothing.
	/// </summary>
	internal static unsafe void DestroyUIViewHolder(SpindleSlot* self)
	{
		UIView* view = *(UIView**)self;
		if (view != null)
		{
			mlr(view);
			delete((void*)view, 24ul);
		}
		*(UIView**)self = null;
	}

	/// <summary>
	/// Overwrites the slot without destroying the view it held. Call DestroyUIViewHolder or
	/// ReleaseUIView first so the previous view is not left unowned.
	/// </summary>
	internal static unsafe SpindleSlot* AssignUIView(SpindleSlot* self, UIView* p)
	{
		*(UIView**)self = p;
		return self;
	}

	internal static unsafe bool IsAixHandleNonNull(StdLib.AixHandle* self)
	{
		return *(void**)self != null;
	}

	/// <summary>
	/// memmove copes with overlapping ranges. The byte count is count times 4, so a count of 5
	/// moves 20 bytes.
	/// </summary>
	internal static unsafe void MoveElements4(void* toObj, void* fromObj, ulong count, bool isTrivial)
	{
		memmove(toObj, fromObj, count * 4ul);
	}

	internal static unsafe void NoOpDeallocate2(ulong count, void* buffer)
	{
	}

	internal static unsafe void NoOpDeallocateAlt(ulong count, void* buffer)
	{
	}

	internal static unsafe bool EqualCommandIterator(StdLib70.CommandIterator* self, StdLib70.CommandIterator* _Right)
	{
		return *(CommandWithSGO**)self == *(CommandWithSGO**)_Right;
	}

	/// <summary>
	/// Copies the position of _Iter into self. Afterwards EqualCommandIterator reports the two
	/// iterators as equal.
	/// </summary>
	internal static unsafe StdLib70.CommandIterator* AssignCommandIteratorFromIter(StdLib70.CommandIterator* self, StdLib70.CommandIterator* _Iter)
	{
		*(CommandWithSGO**)self = *(CommandWithSGO**)_Iter;
		return self;
	}

	internal static unsafe StdLib70.CommandIterator* AssignCommandIteratorFromPointer(StdLib70.CommandIterator* self, CommandWithSGO* _Ptr)
	{
		*(CommandWithSGO**)self = _Ptr;
		return self;
	}

	internal static unsafe bool EqualViewIterator(StdLib70.ViewIterator* self, StdLib70.ViewIterator* _Right)
	{
		return *(CView***)self == *(CView***)_Right;
	}

	internal static unsafe StdLib70.ViewIterator* AssignViewIteratorFromPointer(StdLib70.ViewIterator* self, CView** _Ptr)
	{
		*(CView***)self = _Ptr;
		return self;
	}

	internal static unsafe Editor* DerefEditorHandle(StdLib.EditorHandle* self)
	{
		return *(Editor**)self;
	}

	internal static unsafe CommandWithSGO* DerefCommandIterator(StdLib70.CommandIterator* self)
	{
		return *(CommandWithSGO**)self;
	}

	/// <summary>
	/// Only the slot's contents are tested against null; the nullValue argument does not take part
	/// in the test.
	/// </summary>
	internal static unsafe bool IsUIViewHolderNull(SpindleSlot* holder, void* nullValue)
	{
		return *(UIView**)holder == null;
	}

	/// <summary>
	/// jvz first builds a proxy from the native slot into a local variable. That proxy is then
	/// mapped to the public view, so a null proxy yields a null public view.
	/// </summary>
	internal static unsafe void ConvertUIViewToPublic(SpindleSlot* nativeObj, ref Autodesk.Revit.UI.UIView managedObj)
	{
		Autodesk.Revit.Proxy.UI.UIViewProxy proxy = null;
		jvz(nativeObj, ref proxy, default(_api_proxytype_tag_owner));
		ConvertProxyToPublicUIView(proxy, ref managedObj);
	}

	/// <summary>
	/// Same as ConvertUIViewToPublic, except that the intermediate proxy is also handed back to the
	/// caller through proxyObj.
	/// </summary>
	internal static unsafe void ConvertUIViewProxyToPublic(SpindleSlot* nativeObj, ref Autodesk.Revit.Proxy.UI.UIViewProxy proxyObj, ref Autodesk.Revit.UI.UIView managedObj)
	{
		jvz(nativeObj, ref proxyObj, default(_api_proxytype_tag_owner));
		ConvertProxyToPublicUIView(proxyObj, ref managedObj);
	}

	internal static unsafe void ConvertUIViewToProxy(SpindleSlot* nativeObj, ref Autodesk.Revit.Proxy.UI.UIViewProxy managedObj)
	{
		jvz(nativeObj, ref managedObj, default(_api_proxytype_tag_owner));
	}

	internal static void CopyProxyToPublicUIView(Autodesk.Revit.Proxy.UI.UIViewProxy pProxyObj, ref Autodesk.Revit.UI.UIView pPublicObj)
	{
		ConvertProxyToPublicUIView(pProxyObj, ref pPublicObj);
	}

	internal static void CopyProxyToPublicUIViewTagged(Autodesk.Revit.Proxy.UI.UIViewProxy pProxyObj, ref Autodesk.Revit.UI.UIView pPublicObj, _api_publictype_tag_commontype tag)
	{
		ConvertProxyToPublicUIView(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Asks PublicAPIRuntimeMap for a creator for this proxy. If no creator is found, pPublicObj
	/// keeps whatever value it had on entry rather than being set to null. If the creator returns
	/// something that is not a UIView, the as cast yields null.
	/// </summary>
	internal static void ConvertProxyToPublicUIView(Autodesk.Revit.Proxy.UI.UIViewProxy pProxyObj, ref Autodesk.Revit.UI.UIView pPublicObj)
	{
		if ((object)pProxyObj == null)
		{
			pPublicObj = null;
			return;
		}

		PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator((object)pProxyObj);
		if ((object)creator != null)
		{
			pPublicObj = creator.Invoke((object)pProxyObj) as Autodesk.Revit.UI.UIView;
		}
	}

	/// <summary>
	/// Computes the same count-times-4 byte size as MoveElements4. That size is passed to jwd as
	/// both the destination capacity and the length to copy.
	/// </summary>
	internal static unsafe void MoveElements4Bytes(void* toObj, void* fromObj, ulong count)
	{
		ulong byteCount = count * 4ul;
		jwd(toObj, byteCount, fromObj, byteCount);
	}

	internal static unsafe void delete(void* pointer, void* where, PlacementTagsB.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagsB.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe CObject* CreateDockableFrame()
	{
		APIDockableFrame* memory = (APIDockableFrame*)@new(488ul);
		bool constructed = false;
		APIDockableFrame* frame = null;
		try
		{
			if (memory != null)
			{
				frame = jwk(memory);
			}
			// The flag is set only after jwk returns. If jwk throws, the finally block sees false
			// and passes FreeMemory and the raw block to ___CxxCallUnwindDelDtor, so the storage
			// is released rather than lost; on success the cleanup is skipped.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeMemory, (void*)memory);
			}
		}
		return (CObject*)frame;
	}

	internal static unsafe CRuntimeClass* GetDockableFrameRuntimeClass()
	{
		return mnh();
	}

	internal static unsafe NativeMessageMap* GetDockableFrameMessageMap(APIDockableFrame* frame)
	{
		return jwj();
	}

	/// <summary>
	/// Returns the constant 65536 for every frame and message argument.
	/// </summary>
	internal static unsafe long HandleDockableFrameMessage(APIDockableFrame* frame, ulong wParam, long lParam)
	{
		return 65536L;
	}

	internal static unsafe void DoDataExchange(NativeWindow* window, CDataExchange* pDX)
	{
	}

	internal static unsafe void DumpObject(CObject* obj, CDumpContext* dc)
	{
	}

	internal static unsafe void NoOpNativeObject(CObject* obj)
	{
	}

	internal static unsafe void SerializeObject(CObject* obj, CArchive* ar)
	{
	}

	internal static unsafe void delete(void* pointer, void* where, PlacementTagsQ.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagsQ.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe DockablePaneIdOwner* ZeroInitDockablePaneIdHolder(DockablePaneIdOwner* self)
	{
		*(DockablePaneId**)self = null;
		return self;
	}

	internal static unsafe CRuntimeClass* GetDockableFrameManagerRuntimeClass(APIDockableFrameManager* manager)
	{
		return jwg();
	}

	internal static unsafe CRuntimeClass* GetDockableFrameManagerRuntimeClassAlt(APIDockableFrameManager* manager)
	{
		return kes();
	}

	internal static unsafe void NoOpBagTag(NativeInterop.BagTag* self)
	{
	}

	internal static unsafe void NoOpBaeTag(NativeInterop.BaeTag* self)
	{
	}

	/// <summary>
	/// Returns the opposite of what jyb reports for the comparer and tag.
	/// </summary>
	internal static unsafe bool NotEqualBahComparer(NativeInterop.BahComparer* self, NativeInterop.BagTag* x)
	{
		return !jyb(self, x);
	}

	internal static unsafe APIDockablePaneData* DerefDockablePaneData(DockablePaneDataHolder* self)
	{
		return *(APIDockablePaneData**)self;
	}

	internal static unsafe APIDockablePaneData* DerefDockablePaneDataAlt(DockablePaneDataHolder* self)
	{
		return *(APIDockablePaneData**)self;
	}

	/// <summary>
	/// The holder's first 8 bytes hold a GCHandle stored as an integer. The handle is rebuilt
	/// through the IntPtr-to-GCHandle conversion and its Target is cast to provider data. The
	/// handle must still be allocated, and the cast throws if the target is some other type.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Autodesk.Revit.UI.DockablePaneProviderData GetDockablePaneProviderData(DockablePaneProviderHolder* self)
	{
		IntPtr handlePointer = new IntPtr(*(long*)self);
		GCHandle handle = (GCHandle)handlePointer;
		return (Autodesk.Revit.UI.DockablePaneProviderData)handle.Target;
	}

	internal static unsafe DockablePaneId* DerefDockablePaneId(DockablePaneIdOwner* self)
	{
		return *(DockablePaneId**)self;
	}

	/// <summary>
	/// Destroys a non-null pane id through mix, frees its 16 bytes, then nulls the slot. Calling it
	/// again on the same holder is therefore harmless.
	/// </summary>
	internal static unsafe void DestroyDockablePaneIdHolder(DockablePaneIdOwner* self)
	{
		DockablePaneId* paneId = *(DockablePaneId**)self;
		if (paneId != null)
		{
			mix(paneId);
			delete((void*)paneId, 16ul);
		}
		*(DockablePaneId**)self = null;
	}

	/// <summary>
	/// Reads other's pointer, clears other and then stores the pointer into self, which moves
	/// ownership. Self's previous pointer is overwritten without being destroyed. If self and other
	/// are the same holder, the pointer is read, cleared and written back, so it survives.
	/// </summary>
	internal static unsafe DockablePaneIdOwner* MoveDockablePaneIdHolder(DockablePaneIdOwner* self, DockablePaneIdOwner* other)
	{
		DockablePaneId* paneId = *(DockablePaneId**)other;
		*(DockablePaneId**)other = null;
		*(DockablePaneId**)self = paneId;
		return self;
	}

	/// <summary>
	/// Destroys the data through kdp and frees 24 bytes only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ScalarDeleteDockablePaneData(APIDockablePaneData* self, uint flags)
	{
		kdp(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 24ul);
		}
		return self;
	}

	internal static unsafe void* ScalarDeleteDockablePaneId(DockablePaneId* self, uint flags)
	{
		mix(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 16ul);
		}
		return self;
	}

	internal static unsafe StdLib.BaaTree* ZeroInitBaaTree(StdLib.BaaTree* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe StdLib.AzzTree* ZeroInitAzzTree(StdLib.AzzTree* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe void NoOpBaoTag(NativeInterop.BaoTag* self)
	{
	}

	internal static unsafe void NoOpBahComparer(NativeInterop.BahComparer* self)
	{
	}

	internal static unsafe StdLib.BaaTree* DestroyBaaTree(StdLib.BaaTree* self)
	{
		jzy((StdLib.BapNode*)self);
		return self;
	}

	/// <summary>
	/// Equal when both iterators hold the same node pointer.
	/// </summary>
	internal static unsafe bool EqualAzzTree(StdLib.AzzTree* self, StdLib.AzzTree* _Right)
	{
		return *(void**)self == *(void**)_Right;
	}

	internal static unsafe StdLib.BapNode* ZeroInitBapNode(StdLib.BapNode* self)
	{
		*(void**)self = null;
		return self;
	}

	/// <summary>
	/// Returns the pane id and leaves the holder empty, passing responsibility for mix and delete
	/// to the caller.
	/// </summary>
	internal static unsafe DockablePaneId* ReleaseDockablePaneId(DockablePaneIdOwner* self)
	{
		DockablePaneId* paneId = *(DockablePaneId**)self;
		*(DockablePaneId**)self = null;
		return paneId;
	}

	internal static unsafe StdLib.BanNode** CastToBanSlot(NativeInterop.BanSlot* slot)
	{
		return (StdLib.BanNode**)slot;
	}

	internal static unsafe StdLib.BanNode* DerefBanSlot(NativeInterop.BanSlot* slot)
	{
		return *(StdLib.BanNode**)slot;
	}

	internal static unsafe bool IsBanSlotNonNull(NativeInterop.BanSlot* slot)
	{
		return *(StdLib.BanNode**)slot != null;
	}

	/// <summary>
	/// Stores kaj's result for the key into result's first field and returns result, so the lookup
	/// can be used directly as an expression.
	/// </summary>
	internal static unsafe StdLib.BaaTree* BuildBaaTreeFromKey(StdLib.KeyedTree* tree, StdLib.BaaTree* result, DockablePaneId* _Keyval)
	{
		*(StdLib.TreeNodeA**)result = kaj(tree, _Keyval);
		return result;
	}

	/// <summary>
	/// Copies the tree's first pointer into the iterator. CopyBaaTreeFromKeyed does the same for
	/// the other iterator type.
	/// </summary>
	internal static unsafe StdLib.AzzTree* CopyAzzTreeFromKeyed(StdLib.KeyedTree* tree, StdLib.AzzTree* result)
	{
		*(void**)result = *(void**)tree;
		return result;
	}

	internal static unsafe StdLib.BaaTree* CopyBaaTreeFromKeyed(StdLib.KeyedTree* tree, StdLib.BaaTree* result)
	{
		*(void**)result = *(void**)tree;
		return result;
	}

	internal static unsafe StdLib.BaaTree* InitBaaTreeNode(StdLib.BaaTree* self, StdLib.TreeNodeA* node, StdLib.TreeNodeB* tree)
	{
		*(StdLib.TreeNodeA**)self = node;
		return self;
	}

	internal static unsafe StdLib.AzzTree* InitAzzTreeNode(StdLib.AzzTree* self, StdLib.TreeNodeA* node, StdLib.TreeNodeB* tree)
	{
		*(StdLib.TreeNodeA**)self = node;
		return self;
	}

	/// <summary>
	/// Returns the address 32 bytes past the start of the node the iterator points at. For a node
	/// at address N, the result is N+32. The iterator must not be null, because its stored pointer
	/// is dereferenced for the addition.
	/// </summary>
	internal static unsafe StdLib.bai* GetBaaTreeOffset(StdLib.BaaTree* self)
	{
		return (StdLib.bai*)(*(byte**)self + 32);
	}

	internal static unsafe StdLib.AzzTree* DestroyAzzTree(StdLib.AzzTree* self)
	{
		jzy((StdLib.BapNode*)self);
		return self;
	}

	internal static unsafe StdLib.BapNode* InitBapNodeLinks(StdLib.BapNode* self, StdLib.TreeNodeA* _Pnode, StdLib.TreeNodeB* _Plist)
	{
		*(StdLib.TreeNodeA**)self = _Pnode;
		return self;
	}

	internal static unsafe void NoOpBatTag(NativeInterop.BatTag* self)
	{
	}

	internal static unsafe StdLib.BanNode** CastToBanSlotShared(NativeInterop.BanSlot* slot)
	{
		return (StdLib.BanNode**)slot;
	}

	/// <summary>
	/// Runs kbv on the node, frees it with mis and nulls the slot. An empty slot is left untouched,
	/// so repeated calls are harmless.
	/// </summary>
	internal static unsafe void FreeBanSlot(NativeInterop.BanSlot* slot)
	{
		StdLib.BanNode* node = *(StdLib.BanNode**)slot;
		if (node != null)
		{
			kbv((StdLib.KeyedTree*)node);
			mis((void*)node);
			*(StdLib.BanNode**)slot = null;
		}
	}

	internal static unsafe StdLib.TreeNodeB* CastToKeyedTreeNode(StdLib.KeyedTree* tree)
	{
		return (StdLib.TreeNodeB*)tree;
	}

	internal static unsafe StdLib.TreeNodeB* CastToKeyedTreeNodeShared(StdLib.KeyedTree* tree)
	{
		return (StdLib.TreeNodeB*)tree;
	}

	/// <summary>
	/// Frees the node with mis, ignoring _Count, so it must be the start of a block allocated as a
	/// unit.
	/// </summary>
	internal static unsafe void DeallocateBanNode(NativeInterop.BanAllocator* _Al, StdLib.BanNode* _Ptr, uint _Count)
	{
		mis((void*)_Ptr);
	}

	internal static unsafe StdLib.bai* GetAzzTreeOffset(StdLib.AzzTree* self)
	{
		return (StdLib.bai*)(*(byte**)self + 32);
	}

	internal static unsafe NativeInterop.BanAllocator* CastToBanAllocator(NativeInterop.BanSlot* slot)
	{
		return (NativeInterop.BanAllocator*)slot;
	}

	internal static unsafe void NoOpBanAllocator(NativeInterop.BanAllocator* allocator)
	{
	}

	internal static unsafe NativeInterop.BanAllocator* ForwardBanAllocator(NativeInterop.BanAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe void DeallocateRawBan(NativeInterop.BanAllocator* allocator, void* p, uint count)
	{
		mis(p);
	}

	internal static unsafe DockablePaneIdOwner* ForwardDockablePaneIdHolder(DockablePaneIdOwner* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Runs kbv on the node without freeing it. FreeBanSlot combines this step with the mis free.
	/// </summary>
	internal static unsafe void ReleaseBanNode(NativeInterop.BanAllocator* _Al, StdLib.BanNode* _Ptr)
	{
		kbv((StdLib.KeyedTree*)_Ptr);
	}
}
