// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into UIFrameworkServices' assembly: the Coordinates types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Coordinates
{
    internal partial struct ArcSpan
    {
    }
    internal partial struct EdgeRecord
    {
    }
    internal partial struct ei
    {
    }
    internal partial struct em
    {
    }
    internal partial struct ep
    {
    }
    internal partial struct er
    {
    }
    internal partial struct es
    {
    }
    internal partial struct fo
    {
    }
    internal partial struct fr
    {
    }
    internal partial struct fs
    {
    }
    internal partial struct hz
    {
    }
    internal partial struct ja
    {
    }
    internal partial struct PlaneReference
    {
    }
    internal partial struct SurfaceNode
    {
    }
    internal partial struct VectorOffset
    {
    }
}
