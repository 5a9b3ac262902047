/*
 * Mirrors a 24-byte native value as an opaque struct; its static Release passes a pointer to the
 * value to Module1.releaseTransactionIdentity, which frees it on the native side.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using DBManagedServices;
using System.Windows.Interop;
using System.Windows;


[StructLayout(LayoutKind.Sequential, Pack = 0, Size = 24), NativeCppClass]
internal struct TransactionIdentity
{
	private long m_value;
	[SpecialName]
	public unsafe static void Release(TransactionIdentity* identity)
	{
		Module1.releaseTransactionIdentity(identity);
	}
}
