/// <summary>
/// Three 8-byte native-layout wrappers, each around a single 64-bit field. ProxyLinkRef and
/// ProxyLinkHolder both release by passing their own address, cast to ProxyLink*, to Module1.mfq.
/// NativeValueHandle's move zeroes the target and then hands both addresses to Module1.iys.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ProxyLinkRef
{
	private long m_link;

	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static void ReleaseLink(ProxyLinkRef* link)
	{
		Module1.mfq((ProxyLink*)link);
	}
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ProxyLinkHolder
{
	private long m_link;

	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static void ReleaseLinkHolder(ProxyLinkHolder* holder)
	{
		Module1.mfq((ProxyLink*)holder);
	}
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeValueHandle
{
	private long m_value;

	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static void MoveValueHandle(NativeValueHandle* target, NativeValueHandle* source)
	{
		// The target is zeroed before iys runs, so iys always receives a zeroed target. With a
		// null target neither step runs.
		if (target != null)
		{
			*(long*)target = 0;
			Module1.iys(target, source);
		}
	}
}
