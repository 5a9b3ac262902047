/// <summary>
/// 8-byte native-layout owner of a FailureMessage pointer kept in m_pointer. MoveAssign transfers
/// the pointer from source to target and zeroes the source. Destroy passes a non-null message to
/// Module1.mej and then Module1.delete, and zeroes the handle.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct FailureMessageHandle
{
    private long m_pointer;

    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void MoveAssign(FailureMessageHandle* target, FailureMessageHandle* source)
    {
        // With a null target nothing happens, and the source keeps its pointer.
        if (target != null)
        {
            FailureMessage* message = (FailureMessage*)*(long*)source;
            *(long*)source = 0;
            *(long*)target = (long)message;
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void Destroy(FailureMessageHandle* handle)
    {
        // The handle is zeroed even when it already held null, so a second Destroy finds null and
        // skips both calls.
        FailureMessage* message = (FailureMessage*)*(long*)handle;
        if (message != null)
        {
            Module1.mej(message);
            Module1.delete((void*)message, 176uL);
        }
        *(long*)handle = 0;
    }
}
