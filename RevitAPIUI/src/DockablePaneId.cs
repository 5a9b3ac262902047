/// <summary>
/// Native-layout 16-byte value holding an int field; ReleaseNative passes the struct's own address
/// to Module1.mix.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct DockablePaneId
{
    private int m_value;

    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void ReleaseNative(DockablePaneId* paneId)
    {
        Module1.mix(paneId);
    }
}
