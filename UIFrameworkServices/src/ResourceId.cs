/*
 * Mirrors a 16-byte native value as an opaque struct whose static Release passes a pointer to it
 * to Module1.releaseResourceId.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

[StructLayout(LayoutKind.Sequential, Pack = 0, Size = 16), NativeCppClass]
internal struct ResourceId
{
	private long m_value;
	[SpecialName]
	public unsafe static void Release(ResourceId* resourceId)
	{
		Module1.releaseResourceId(resourceId);
	}
}
