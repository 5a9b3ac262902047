// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the ATL types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace ATL
{
    public partial struct bly
    {
    }
    public partial struct ca
    {
    }
    public partial struct CAtlReleaseManagedClassFactories
    {
    }
    public partial struct CAtlStringMgr
    {
    }
    public partial struct CComBSTR
    {
    }
    public partial struct CComCriticalSection
    {
    }
    public partial struct CComVariant
    {
    }
    public partial struct CFileTimeSpan
    {
    }
    public partial struct CHandle
    {
    }
    public partial struct CNilStringData
    {
    }
    public partial struct fl
    {
    }
    public partial struct IAtlStringMgr
    {
    }
    public partial struct ks
    {
    }
}

namespace ATL.ATLImplementationDetails
{
    public partial struct CAtlStringMgrStaticInitializer
    {
    }
    public partial struct CImageStaticInitializer
    {
    }
}

namespace ATL.CImage
{
    public partial struct CInitGDIPlus
    {
    }
}
