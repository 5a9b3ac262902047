// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the NativeInterop types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace NativeInterop
{
    public partial struct AllocatorBase
    {
    }
    public partial struct ath
    {
    }
    public partial struct BaeTag
    {
    }
    public partial struct BagTag
    {
    }
    public partial struct BahComparer
    {
    }
    public partial struct BanAllocator
    {
    }
    public partial struct BanSlot
    {
    }
    public partial struct BaoTag
    {
    }
    public partial struct BatTag
    {
    }
    public partial struct BlockAllocatorA
    {
    }
    public partial struct NodeAllocator
    {
    }
    public partial struct NodeAllocatorTag
    {
    }
    public partial struct NodeAllocatorTagB
    {
    }
}
