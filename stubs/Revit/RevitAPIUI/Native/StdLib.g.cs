// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the StdLib types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace StdLib
{
    public partial struct _Container_base0
    {
    }
    public partial class _Exact_args_t
    {
    }
    public partial struct _Fake_allocator
    {
    }
    public partial struct _Iterator_base0
    {
    }
    public partial struct AixHandle
    {
    }
    public partial struct AtrPointer
    {
    }
    public partial struct AuhSource
    {
    }
    public partial struct AuqSource
    {
    }
    public partial struct AuwTag
    {
    }
    public partial struct AuzSource
    {
    }
    public partial struct AzzTree
    {
    }
    public partial struct BaaTree
    {
    }
    public partial struct bai
    {
    }
    public partial struct BanNode
    {
    }
    public partial struct BapNode
    {
    }
    public partial struct BlockHandle
    {
    }
    public partial struct ByteAllocator
    {
    }
    public partial struct ByteAllocatorProxy
    {
    }
    public partial struct ByteVector
    {
    }
    public partial struct ByteVectorCompressedPair
    {
    }
    public partial struct ByteVectorConstIterator
    {
    }
    public partial struct ByteVectorIterator
    {
    }
    public partial struct ByteVectorValue
    {
    }
    public partial struct CaseInsensitiveStringRef
    {
    }
    public partial struct CaseInsensitiveStringSource
    {
    }
    public partial struct ConstListIterator
    {
    }
    public partial class CopyConstructTagB
    {
    }
    public partial struct DockablePaneIdArgs
    {
    }
    public partial struct DockablePaneIdNode
    {
    }
    public partial struct DockablePaneIdTuple
    {
    }
    public partial struct EditorHandle
    {
    }
    public partial struct ImplObject
    {
    }
    public partial struct KeyComparer
    {
    }
    public partial struct KeyComparerSource
    {
    }
    public partial struct KeyedTree
    {
    }
    public partial struct ListHeadA
    {
    }
    public partial struct ListIterator
    {
    }
    public partial struct ListNodeA
    {
    }
    public partial struct ListNodeInit
    {
    }
    public partial struct ListSlot
    {
    }
    public partial struct NativeRef
    {
    }
    public partial struct NodeBase
    {
        public partial class _Copy_tag
        {
        }
    }
    public partial struct NodeBlock
    {
    }
    public partial struct NodeList
    {
    }
    public partial struct NodeListStorage
    {
    }
    public partial struct OwnedNodeList
    {
    }
    public partial struct PairNodeValue
    {
    }
    public partial struct piecewise_construct_t
    {
    }
    public partial struct SlotPointer
    {
    }
    public partial struct StringNode
    {
    }
    public partial struct StringPairA
    {
    }
    public partial struct StringPairB
    {
    }
    public partial struct StringPairHolderA
    {
    }
    public partial struct StringPairHolderB
    {
    }
    public partial struct TreeNodeA
    {
    }
    public partial struct TreeNodeB
    {
    }
    public partial struct TreeValueHolder
    {
    }
}
