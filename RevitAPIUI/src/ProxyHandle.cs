/// <summary>
/// 8-byte native-layout handle; DestroyHandle passes the struct's own address to
/// Module1.FreeGcHandle.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ProxyHandle
{
    private long m_handle;

    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void DestroyHandle(ProxyHandle* handle)
    {
        Module1.FreeGcHandle(handle);
    }
}
