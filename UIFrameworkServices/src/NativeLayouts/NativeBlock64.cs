/*
 * Mirrors a 64-byte native block whose static Release reinterprets the block pointer as a
 * NativeCommand pointer and hands it to Module1.releaseNativeCommand.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace NativeLayouts
{
	[StructLayout(LayoutKind.Sequential, Size = 64), NativeCppClass, UnsafeValueType]
	internal struct NativeBlock64
	{
		private long m_value;
		[SpecialName]
		public unsafe static void Release(NativeBlock64* block)
		{
			Module1.releaseNativeCommand((NativeCommand*)block);
		}
	}
}
