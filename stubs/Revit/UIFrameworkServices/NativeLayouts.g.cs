// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into UIFrameworkServices' assembly: the NativeLayouts types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace NativeLayouts
{
    internal partial struct ca
    {
    }
    internal partial struct cc
    {
    }
    internal partial struct cd
    {
    }
    internal partial struct cs
    {
    }
    internal partial struct et
    {
    }
    internal partial struct eu
    {
    }
    internal partial struct ew
    {
    }
    internal partial struct ey
    {
    }
    internal partial struct fn
    {
    }
    internal partial struct ft
    {
    }
    internal partial struct gg
    {
    }
    internal partial struct gh
    {
    }
    internal partial struct gi
    {
    }
    internal partial struct gj
    {
    }
    internal partial struct gk
    {
    }
    internal partial struct gl
    {
    }
    internal partial struct gm
    {
    }
    internal partial struct gu
    {
    }
    internal partial struct hn
    {
    }
    internal partial struct ho
    {
    }
    internal partial struct hq
    {
    }
    internal partial struct hx
    {
    }
    internal partial struct iv
    {
    }
}

namespace NativeLayouts.hp
{
    internal partial struct _Bxty
    {
    }
}
