/*
 * Native-interop helpers for a managed API layer, most acting on raw struct memory through pointer
 * casts. They cover small initialisers and copies for ATL, MFC and std types (strings, handles,
 * critical sections, BSTRs, variants, exception_ptr), buffer allocators that send sizes of 4096
 * bytes or more to jid and smaller non-zero sizes to @new, destroy helpers that run a cleanup call
 * and free the block only when bit 0 of flags is set, and converters between native objects and
 * proxy classes. Many members do nothing or return their argument unchanged.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
	/// <summary>
	/// The first 8 bytes are cleared before iwq sees the string, and the same pointer is returned
	/// so the call can be chained.
	/// </summary>
	internal static unsafe AString* iwp(AString* h, string pString)
	{
		*(long*)h = 0;
		iwq((ATL.ca*)h, pString);
		return h;
	}

	internal unsafe static ATL.IAtlStringMgr* GetAfxStringManager()
	{
		return AfxGetStringManager();
	}

	internal unsafe static void FreeMemoryBlock(void* p)
	{
		delete(p);
	}

	internal unsafe static void* AllocateMemoryBlock(ulong nSize)
	{
		return @new(nSize);
	}

	/// <summary>
	/// Placement forms hand back _Where without allocating, and the matching delete below does
	/// nothing, so no memory is taken or freed here.
	/// </summary>
	internal unsafe static void* @new(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong size, void* _Where, o.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* place, o.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// No exception arguments are passed: the count is 0 and the array null.
	/// </summary>
	internal unsafe static void RaiseStructuredException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		RaiseException(dwExceptionCode, dwExceptionFlags, 0, null);
	}

	/// <summary>
	/// Only this one HRESULT goes to AfxThrowMemoryException; since that throws,
	/// AfxThrowOleException is reached only for every other value.
	/// </summary>
	internal static void ThrowHResultException(int hr)
	{
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal unsafe static void ixu(ATL.CComCriticalSection* h)
	{
	}

	internal unsafe static int InitCriticalSection(ATL.CComCriticalSection* h)
	{
		uint dwError = 0;
		int hr = 0;
		// ksx returns 0 on failure; the result is 0 on success and otherwise built from
		// GetLastError, read at once before another call can change it.
		if (ksx((_RTL_CRITICAL_SECTION*)h, 0, 0) == 0)
		{
			dwError = GetLastError();
			// Values that are zero or negative as int pass through; positive codes keep their low
			// 16 bits under 0x80070000, so error 5 gives 0x80070005, which is -2147024891 as int.
			// A last error of 0 gives 0 even though ksx failed.
			uint hr2 = ((int)dwError <= 0) ? dwError : ((dwError & 65535) | 2147942400);
			hr = (int)hr2;
		}
		return hr;
	}

	internal unsafe static int TermCriticalSection(ATL.CComCriticalSection* h)
	{
		// Always returns 0; DeleteCriticalSection has no result to report.
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h);
		return 0;
	}

	internal unsafe static char* DuplicateBstr(ATL.CComBSTR* h)
	{
		// The BSTR pointer sits in the first field of CComBSTR.
		char* str = *(char**)h;
		if (str == null)
		{
			return null;
		}
		if (str != null)
		{
			// Copies by byte length, so odd byte counts and embedded null characters survive; the
			// caller owns the new BSTR.
			uint cb = SysStringByteLen(str);
			return SysAllocStringByteLen((sbyte*)str, cb);
		}
		return SysAllocStringByteLen((sbyte*)0, 0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBstrNull(ATL.CComBSTR* h)
	{
		// True only for a null pointer; an allocated empty BSTR gives false.
		return *(long*)h == 0;
	}

	internal unsafe static int CopyComVariant(ATL.CComVariant* h, tagVARIANT* pSrc)
	{
		// Returns VariantCopy's HRESULT unchanged.
		return VariantCopy((tagVARIANT*)h, pSrc);
	}

	/// <summary>
	/// Writes pMgr into the first pointer slot of the nil-string data.
	/// </summary>
	internal unsafe static void SetNilStringManager(ATL.CNilStringData* h, ATL.IAtlStringMgr* pMgr)
	{
		*(ATL.IAtlStringMgr**)h = pMgr;
	}

	/// <summary>
	/// Copies the 8-byte span value and returns the destination for chaining.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal unsafe static ATL.CFileTimeSpan* CopyFileTimeSpan(ATL.CFileTimeSpan* h, ATL.CFileTimeSpan* span)
	{
		*(long*)h = *(long*)span;
		return h;
	}

	/// <summary>
	/// Returns h untouched; dcSrc is not read.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal unsafe static CDumpContext* izz(CDumpContext* h, CDumpContext* dcSrc)
	{
		return h;
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal unsafe static ATL.CHandle* TransferHandle(ATL.CHandle* n, ATL.CHandle* h)
	{
		// The value is read before h is cleared, so passing the same handle as n and h keeps it;
		// afterwards only n holds it.
		void* m = *(void**)h;
		*(void**)h = null;
		*(void**)n = m;
		return n;
	}

	internal unsafe static void AttachHandle(ATL.CHandle* n, void* h)
	{
		*(void**)n = h;
	}

	/// <summary>
	/// Clears the stored handle and returns it, so the caller now holds the only copy.
	/// </summary>
	internal unsafe static void* ExtractHandle(ATL.CHandle* h)
	{
		void* m = *(void**)h;
		*(void**)h = null;
		return m;
	}

	internal unsafe static ATL.CAtlReleaseManagedClassFactories* jam(ATL.CAtlReleaseManagedClassFactories* h)
	{
		return h;
	}

	internal unsafe static void RegisterExitHandler()
	{
		_atexit_m(&jap);
	}

	/// <summary>
	/// A plain pointer cast; no object is created.
	/// </summary>
	internal unsafe static ATL.IAtlStringMgr* GetStringManagerInstance(ATL.CAtlStringMgr* h)
	{
		return (ATL.IAtlStringMgr*)h;
	}

	internal static void jbc()
	{
	}

	internal unsafe static void jbf(ATL.CAtlStringMgr* h)
	{
	}

	internal unsafe static ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* jbi(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h)
	{
		jaw();
		return h;
	}

	/// <summary>
	/// Runs jaw, as jbi does, without a pointer to return.
	/// </summary>
	internal unsafe static void jbj()
	{
		jaw();
	}

	/// <summary>
	/// Returns long.MaxValue, the same value jgh and jgs give; jgp gives one less and jgr gives
	/// ulong.MaxValue.
	/// </summary>
	internal static long jbm()
	{
		return 9223372036854775807;
	}

	/// <summary>
	/// Hands h to __ExceptionPtrDestroy; CopyExceptionPtr below copies _Rhs into h through
	/// __ExceptionPtrCopy and returns h.
	/// </summary>
	internal unsafe static void ReleaseExceptionPtr(std.exception_ptr* h)
	{
		__ExceptionPtrDestroy(h);
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* h, std.exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(h, _Rhs);
		return h;
	}

	internal unsafe static void* AllocateBytes(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	internal unsafe static void jcc(std._Container_base0* h)
	{
	}

	internal unsafe static void jcd(std._Container_base0* h, std._Fake_allocator* allocator)
	{
	}

	/// <summary>
	/// Copies the first 8 bytes of the container into the iterator, or clears them when there is no
	/// container.
	/// </summary>
	internal unsafe static void InitIteratorFromContainer(std._Iterator_base12* h, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(long*)h = *(long*)_Parent;
			return;
		}
		*(long*)h = 0;
	}

	/// <summary>
	/// Returns h; allocator and container are not read.
	/// </summary>
	internal unsafe static std._Fake_proxy_ptr_impl* jch(std._Fake_proxy_ptr_impl* h, std._Fake_allocator* allocator, std._Container_base0* container)
	{
		return h;
	}

	internal unsafe static void jci(std._Fake_proxy_ptr_impl* h)
	{
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.gt* jcj(std.gt* h, std.gt* other)
	{
		return h;
	}

	internal unsafe static void jcu(ReferenceCount* h)
	{
	}

	/// <summary>
	/// The count is set to 0 whatever other holds, so the new object never starts with other's
	/// count; the overloads below do the same.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal unsafe static ReferenceCount* ClearReferenceCount(ReferenceCount* h, ReferenceCount* other)
	{
		*(int*)((ulong*)h) = 0;
		return h;
	}

	internal unsafe static ReferenceCount* ClearReferenceCount(ReferenceCount* h)
	{
		*(int*)((ulong*)h) = 0;
		return h;
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal unsafe static ThreadSafeReferenceCount* ClearThreadSafeReferenceCount(ThreadSafeReferenceCount* h, ThreadSafeReferenceCount* other)
	{
		*(int*)((ulong*)h) = 0;
		return h;
	}

	internal unsafe static void jcz(FieldLocation* h)
	{
	}

	/// <summary>
	/// Always true; h is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool jda(FieldLocation* h)
	{
		return 1 != 0;
	}

	internal unsafe static ReferenceableClass.ProxyHolder* ClearProxyHolder(ReferenceableClass.ProxyHolder* h)
	{
		*(long*)h = 0;
		return h;
	}

	/// <summary>
	/// Stores ptr in the first pointer slot; tag is not read.
	/// </summary>
	internal unsafe static void SetProxyObjectTarget(ProxyObject* h, he* tag, ReferenceableClass* ptr)
	{
		*(ReferenceableClass**)h = ptr;
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal unsafe static hf* jdi(hf* h, hf* other)
	{
		return h;
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal unsafe static he* jed(he* h, he* other)
	{
		return h;
	}

	internal unsafe static he* jed(he* h)
	{
		return h;
	}

	internal unsafe static ulong jee(jj* h)
	{
		return 16;
	}

	internal unsafe static ulong jeh(jj* h)
	{
		return 8;
	}

	internal unsafe static void jfc(std.lc* h)
	{
	}

	internal unsafe static void jfd(std.ld* h)
	{
	}

	internal unsafe static void jfe(std.lg* h)
	{
	}

	internal unsafe static void jff(std.lh* h)
	{
	}

	/// <summary>
	/// These casts only change the pointer's type; no conversion or copy takes place.
	/// </summary>
	internal unsafe static std.ln* jfh(std.gv* h)
	{
		return (std.ln*)h;
	}

	internal unsafe static void jfl(std.lg._Bxty* h)
	{
	}

	internal unsafe static std.lo* jfn(std.gu* h)
	{
		return (std.lo*)h;
	}

	internal unsafe static std.lo* nlr(std.gu* h)
	{
		return (std.lo*)h;
	}

	internal unsafe static void jfs(std.lh._Bxty* h)
	{
	}

	internal unsafe static std.lo* jfu(std.lo* h, std.lo* _Al)
	{
		return h;
	}

	/// <summary>
	/// Ties give _Left: with both values 3, _Left is returned.
	/// </summary>
	internal unsafe static ulong* LargerULongPointer(ulong* _Left, ulong* _Right)
	{
		return (*_Left < *_Right) ? _Right : _Left;
	}

	internal unsafe static std.ln* jga(std.lc* h)
	{
		return (std.ln*)h;
	}

	internal unsafe static std.ln* nlq(std.gv* h)
	{
		return (std.ln*)h;
	}

	internal unsafe static std.ln* jge(std.ln* h, std.ln* _Al)
	{
		return h;
	}

	internal unsafe static std.lo* jgg(std.ld* h)
	{
		return (std.lo*)h;
	}

	internal unsafe static std.lo* nlt(std.ld* h)
	{
		return (std.lo*)h;
	}

	internal unsafe static ulong jgh(std.gu* h)
	{
		return 9223372036854775807;
	}

	internal unsafe static sbyte* AllocateSbyteBuffer(std.lo* h, ulong _Count)
	{
		return (sbyte*)((_Count >= 4096) ? jid(_Count) : ((_Count != 0) ? @new(_Count) : null));
	}

	internal unsafe static void AssignSbyteValue(sbyte* _Left, sbyte* _Right)
	{
		*(sbyte*)_Left = *(sbyte*)_Right;
	}

	/// <summary>
	/// Copies one two-byte char through ushort.
	/// </summary>
	internal unsafe static void AssignCharValue(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	internal unsafe static std.ln* nls(std.lc* h)
	{
		return (std.ln*)h;
	}

	internal unsafe static ulong jgp(std.gv* h)
	{
		return 9223372036854775806;
	}

	internal unsafe static char* AllocateCharBuffer(std.ln* h, ulong _Count)
	{
		// Counts above long.MaxValue go to jbz first, so doubling cannot exceed ulong's range.
		if (_Count > 9223372036854775807)
		{
			jbz();
		}
		ulong num = _Count * 2;
		// The 4096 threshold is on bytes, not chars: 2048 chars make 4096 bytes and go to jid,
		// 2047 make 4094 and go to @new.
		return (char*)((num >= 4096) ? jid(num) : ((num != 0) ? @new(num) : null));
	}

	internal unsafe static ulong jgr(std.lo* allocator)
	{
		return 18446744073709551615u;
	}

	internal unsafe static ulong jgs(std.ln* allocator)
	{
		return 9223372036854775807;
	}

	internal unsafe static void jgt(ATL.ks* h)
	{
		jes(h);
	}

	/// <summary>
	/// Addition binds tighter than &amp;, so this is (n + nAlign - 1) &amp; ~(nAlign - 1): with
	/// nAlign 8, 13 becomes 16 and 16 stays 16. The mask gives a multiple of nAlign only when
	/// nAlign is a power of two.
	/// </summary>
	internal static int RoundUpToAlignment(int n, uint nAlign)
	{
		return n + (int)nAlign - 1 & ~((int)nAlign - 1);
	}

	/// <summary>
	/// Ties give _Left here too.
	/// </summary>
	internal unsafe static ulong* SmallerULongPointer(ulong* _Left, ulong* _Right)
	{
		return (*_Right < *_Left) ? _Right : _Left;
	}

	internal unsafe static std.ln* jgy(std.ln* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.lo* jha(std.lo* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void jhc(char** _Obj)
	{
	}

	internal unsafe static char* jhd(char* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void jhe(sbyte** _Obj)
	{
	}

	/// <summary>
	/// Copies the pointer as an 8-byte value.
	/// </summary>
	internal unsafe static void CopySbyteIterator(sbyte** _Obj, sbyte** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal unsafe static sbyte* jhg(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static std.lg* jhi(std.lg* _Val)
	{
		return _Val;
	}

	internal unsafe static void CopyCharIterator(char** _Obj, char** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal unsafe static std.lg* jhk(std.lg* _Val)
	{
		return _Val;
	}

	internal unsafe static std.lh* jhl(std.lh* _Val)
	{
		return _Val;
	}

	internal unsafe static std.lh* jhm(std.lh* _Val)
	{
		return _Val;
	}

	internal static ulong jhn(ulong _Count)
	{
		return _Count;
	}

	internal unsafe static void* AllocateRawMemory(ulong _Bytes)
	{
		return (_Bytes >= 4096) ? jid(_Bytes) : ((_Bytes != 0) ? @new(_Bytes) : null);
	}

	/// <summary>
	/// Guards the doubling as in AllocateCharBuffer; 10 chars give 20 bytes.
	/// </summary>
	internal static ulong CharCountToBytes(ulong _Count)
	{
		if (_Count > 9223372036854775807)
		{
			jbz();
		}
		return _Count * 2;
	}

	internal unsafe static std.lg._Bxty* jht(std.lg._Bxty* h)
	{
		return h;
	}

	internal unsafe static std.lh._Bxty* jhu(std.lh._Bxty* h)
	{
		return h;
	}

	internal unsafe static std.ln* jhv(std.ln* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.lo* jhw(std.lo* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** jhx(sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static void* jhy(sbyte** _It)
	{
		return _It;
	}

	internal unsafe static sbyte** jhz(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char** jia(char** _Val)
	{
		return _Val;
	}

	internal unsafe static void* jib(char** _It)
	{
		return _It;
	}

	internal unsafe static char** jic(char** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The string constructor reads the char pointer from lcc up to its first null character.
	/// </summary>
	internal unsafe static void ConvertAStringToString(AString* nativeObj, ref string managedObj)
	{
		managedObj = new string(lcc(nativeObj));
	}

	/// <summary>
	/// The section is stored in the block before entering it, so EndCriticalBlock leaves exactly
	/// the section this call entered; each BeginCriticalBlock needs one EndCriticalBlock on the
	/// same block, and EnterCriticalSection waits while another thread holds it.
	/// </summary>
	internal unsafe static DiscardedObjectsHospice.CriticalBlock* BeginCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h, _RTL_CRITICAL_SECTION* cs)
	{
		*(_RTL_CRITICAL_SECTION**)h = cs;
		EnterCriticalSection(cs);
		return h;
	}

	internal unsafe static void EndCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h)
	{
		LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)h);
	}

	internal unsafe static void jil(void* pointer)
	{
	}

	/// <summary>
	/// Reads the wrapped value as the first 8 bytes.
	/// </summary>
	internal unsafe static long GetInt64WrapperValue(Int64Wrapper* h)
	{
		return *(long*)h;
	}

	/// <summary>
	/// kuo runs first; the 80-byte block is freed only when bit 0 of flags is set, so flags 0
	/// cleans up but leaves the memory with the caller, and h is returned either way. The other
	/// Destroy helpers follow this pattern with their own cleanup call and block size.
	/// </summary>
	internal unsafe static void* DestroyCloudProjectInfo(CloudProjectInfo* h, uint flags)
	{
		kuo(h);
		if ((flags & 1) != 0)
		{
			delete(h, 80uL);
		}
		return h;
	}

	/// <summary>
	/// A null native pointer gives a null proxy; otherwise a new proxy is built on the same
	/// pointer, with false as its second argument.
	/// </summary>
	internal unsafe static void ConvertCloudProjectInfoToProxy(CloudProjectInfo* nativeObj, ref Autodesk.Revit.Proxy.CloudProjectInfoProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.CloudProjectInfoProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// A null proxy with no convParam returns without writing *nativeObj, so the caller's value
	/// stays; with AllowNull null is written, and any other option throws
	/// ArgumentNullExceptionProxy naming this converter and the argument. The other ToNative
	/// converters repeat these three cases.
	/// </summary>
	internal unsafe static void ConvertCloudProjectInfoToNative(Autodesk.Revit.Proxy.CloudProjectInfoProxy managedObj, CloudProjectInfo** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\PersistenceDBAPI\\inc\\APICloudProjectInfoProxyTypeConverter.h", 75, "APICloudProjectInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsCloudProjectInfo();
	}

	/// <summary>
	/// Same cleanup-then-optional-free pattern, with a 24-byte block.
	/// </summary>
	internal unsafe static void* DestroyConnectionSettings(ConnectionSettings* h, uint flags)
	{
		kuq(h);
		if ((flags & 1) != 0)
		{
			delete(h, 24uL);
		}
		return h;
	}

	internal unsafe static void ConvertConnectionSettingsToNative(ConnectionSettingsProxy managedObj, ConnectionSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\PersistenceDBAPI\\inc\\APIConnectionSettingsProxyTypeConverter.h", 70, "APIConnectionSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsConnectionSettings();
	}

	/// <summary>
	/// Stores type in the first 4 bytes and returns h.
	/// </summary>
	internal unsafe static EoaType* InitEoaType(EoaType* h, int type)
	{
		*(int*)h = type;
		return h;
	}

	internal unsafe static void ConvertDocumentToNative(DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// The cast to object makes this a reference comparison, so any == operator the proxy type
		// defines is not called.
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 79, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsADocument();
	}

	/// <summary>
	/// 16-byte block; DestroyEntitlementExternalServiceUtils, DestroyFilteredWorksetIdIterator and
	/// DestroyFilteredWorksetIterator use the same size.
	/// </summary>
	internal unsafe static void* DestroyTranslationUtility(TranslationUtility* h, uint flags)
	{
		kur(h);
		if ((flags & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	internal unsafe static void* DestroyEntitlementExternalServiceUtils(EntitlementExternalServiceUtils* h, uint flags)
	{
		kuv(h);
		if ((flags & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	/// <summary>
	/// Clears the first 8 bytes and returns h; jjk, jkk, jkm, jlt and jlw do the same for their own
	/// types.
	/// </summary>
	internal unsafe static abp* jji(abp* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal unsafe static abq* jjk(abq* h)
	{
		*(long*)h = 0;
		return h;
	}

	/// <summary>
	/// Same null handling as ConvertCloudProjectInfoToProxy.
	/// </summary>
	internal unsafe static void ConvertFilteredWorksetCollectorToProxy(FilteredWorksetCollector* nativeObj, ref Autodesk.Revit.Proxy.DB.FilteredWorksetCollectorProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.FilteredWorksetCollectorProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// No null check: a proxy is always built from kux's result.
	/// </summary>
	internal unsafe static void ConvertWorksetIdToProxy(PartitionId* nativeObj, ref Autodesk.Revit.Proxy.DB.WorksetIdProxy managedObj)
	{
		managedObj = new Autodesk.Revit.Proxy.DB.WorksetIdProxy(kux(nativeObj));
	}

	internal unsafe static void ConvertWorksetFilterToNative(Autodesk.Revit.Proxy.DB.WorksetFilterProxy managedObj, WorksetFilter** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\PersistenceDBAPI\\inc\\APIWorksetFilterProxyTypeConverter.h", 79, "APIWorksetFilterProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsWorksetFilter();
	}

	/// <summary>
	/// Cleanup by kvc, then a 16-byte free when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* DestroyFilteredWorksetIdIterator(FilteredWorksetIdIterator* h, uint flags)
	{
		kvc(h);
		if ((flags & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	internal unsafe static void jjv(zl* h)
	{
		lbx((ProxyLink*)h);
	}

	internal unsafe static void* DestroyFilteredWorksetIterator(FilteredWorksetIterator* h, uint flags)
	{
		kvd(h);
		if ((flags & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	/// <summary>
	/// Frees a 56-byte block when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* DestroyFilteredWorksetCollector(FilteredWorksetCollector* h, uint flags)
	{
		laf(h);
		if ((flags & 1) != 0)
		{
			delete(h, 56uL);
		}
		return h;
	}

	internal unsafe static void ConvertElementFilterToNative(ElementFilterProxy managedObj, ElementFilter** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIElementFilterProxyTypeConverter.h", 79, "APIElementFilterProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsElementFilter();
	}

	/// <summary>
	/// Like the workset id above, always builds a proxy, with no null case.
	/// </summary>
	internal unsafe static void ConvertElementIdToProxy(ElementId* nativeObj, ref ElementIdProxy managedObj)
	{
		managedObj = new ElementIdProxy(lba(nativeObj));
	}

	internal unsafe static void ConvertForgeDataConnectionToProxy(ForgeDataConnection* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDataConnectionProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.ForgeDataConnectionProxy(nativeObj, false);
		}
	}

	internal unsafe static void ConvertTritonMeshGeometryToNative(TritonMeshGeometryProxy managedObj, TritonMeshGeometry** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\PersistenceDBAPI\\inc\\APITritonMeshGeometryProxyTypeConverter.h", 75, "APITritonMeshGeometryProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsTritonMeshGeometry();
	}

	internal unsafe static void* DestroyForgeDataConnection(ForgeDataConnection* h, uint flags)
	{
		kve(h);
		if ((flags & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	internal unsafe static abv* jkk(abv* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal unsafe static abw* jkm(abw* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal unsafe static void* DestroyForgeSchemaClosure(ForgeSchemaClosure* h, uint flags)
	{
		kvh(h);
		if ((flags & 1) != 0)
		{
			delete(h, 40uL);
		}
		return h;
	}

	internal unsafe static void ConvertForgeSchemaClosureToNative(ForgeSchemaClosureProxy managedObj, ForgeSchemaClosure** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\PersistenceDBAPI\\inc\\APIForgeSchemaClosureProxyTypeConverter.h", 70, "APIForgeSchemaClosureProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsForgeSchemaClosure();
	}

	/// <summary>
	/// Forwards to jks with the same arguments; nlv and nlw below do the same with jkv and jky.
	/// </summary>
	internal unsafe static void nlu(ForgeTypeId* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj)
	{
		jks(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertForgeTypeIdToNative(Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Reference comparison again, as in ConvertDocumentToNative.
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIForgeTypeIdProxyTypeConverter.h", 70, "APIForgeTypeIdProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsForgeTypeId();
	}

	internal unsafe static void nlv(CloudHub* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy managedObj)
	{
		jkv(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertCloudHubToNative(Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy managedObj, CloudHub** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\RevitDBAPI\\inc\\APICloudHubProxyTypeConverter.h", 83, "APICloudHubProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsCloudHub();
	}

	internal unsafe static void nlw(CloudProject* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy managedObj)
	{
		jky(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertCloudProjectToNative(Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy managedObj, CloudProject** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\RevitDBAPI\\inc\\APICloudProjectProxyTypeConverter.h", 83, "APICloudProjectProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsCloudProject();
	}

	internal unsafe static void ConvertModelPathToNative(Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj, ModelPath** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
				}
				else
				{
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIModelPathProxyTypeConverter.h", 79, "APIModelPathProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
			return;
		}

		*nativeObj = managedObj.getNativeObjectAsModelPath();
	}

	/// <summary>
	/// Reinterprets h as std.ada before passing it to jsk.
	/// </summary>
	internal unsafe static void jle(std.acb* h)
	{
		jsk((std.ada*)h);
	}

	internal unsafe static acd* jlt(acd* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal unsafe static ace* jlw(ace* h)
	{
		*(long*)h = 0;
		return h;
	}

	/// <summary>
	/// Each call runs create() once more; nothing is returned or stored here.
	/// </summary>
	internal static void CreateCloudExternalServerBridge()
	{
		ICloudExternalServerBridgeCreator.create();
	}

	/// <summary>
	/// Calls the same create() as CreateCloudExternalServerBridge and returns h unchanged, so every
	/// call runs create() again; the two pairs below follow this pattern.
	/// </summary>
	internal unsafe static i.ICloudExternalServerBridgeCreatorConstructor* InitCloudExternalServerBridgeCreatorPointer(i.ICloudExternalServerBridgeCreatorConstructor* h)
	{
		ICloudExternalServerBridgeCreator.create();
		return h;
	}

	internal static void CreateCloudModelUIServerBridge()
	{
		ICloudModelUIServerBridgeCreator.create();
	}

	internal unsafe static i.ICloudModelUIServerBridgeCreatorConstructor* InitCloudModelUIServerBridgeCreatorPointer(i.ICloudModelUIServerBridgeCreatorConstructor* h)
	{
		ICloudModelUIServerBridgeCreator.create();
		return h;
	}

	internal static void CreateEntitlementExternalServerBridge()
	{
		IEntitlementExternalServerBridgeCreator.create();
	}

	internal unsafe static i.IEntitlementExternalServerBridgeCreatorConstructor* InitEntitlementExternalServerBridgeCreatorPointer(i.IEntitlementExternalServerBridgeCreatorConstructor* h)
	{
		IEntitlementExternalServerBridgeCreator.create();
		return h;
	}
}
