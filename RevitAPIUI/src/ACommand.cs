/*
 * Mirrors an 8-byte native class whose only field is a vtable pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ACommand
{
  private long _vfptr;

  public static unsafe void Construct(ACommand* command)
  {
  }
}
