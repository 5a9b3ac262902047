/*
 * Mirrors a 16-byte native value as an opaque struct whose static Release passes a pointer to it
 * to Module1.releaseDockablePaneId.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

[StructLayout(LayoutKind.Sequential, Pack = 0, Size = 16), NativeCppClass, UnsafeValueType]
internal struct DockablePaneId
{
	private int m_value;
	[SpecialName]
	public unsafe static void Release(DockablePaneId* paneId)
	{
		Module1.releaseDockablePaneId(paneId);
	}
}
