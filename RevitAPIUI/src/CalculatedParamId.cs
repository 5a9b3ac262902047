/*
 * Mirrors a 4-byte native id holding one int; Release passes it to a native destroy routine.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct CalculatedParamId
{


  private int _cid;

  public static unsafe void Release(CalculatedParamId* paramId)
  {
    Module1.DestroyCalculatedParamId(paramId);
  }
}
