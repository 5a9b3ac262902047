/// <summary>
/// Native-layout 24-byte value with a long field; DestroyIdentity passes the struct's own address
/// to Module1.mft.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct TransactionIdentity
{
    private long m_value;

    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void DestroyIdentity(TransactionIdentity* identity)
    {
        Module1.mft(identity);
    }
}
