// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into UIFrameworkServices' assembly: the Native types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
internal partial struct AnalyticalDistributionNodeUpstreamData
{
}
internal partial struct AObject
{
}
internal partial class AppInfoType
{
}
internal partial struct ARuntimeClass
{
}
internal partial struct AString
{
}
internal partial struct Cell
{
}
internal partial struct CellList
{
}
public partial class ClicUiEventArgs
{
}
internal partial struct ClipRegion
{
}
internal partial struct ColorRef
{
}
internal partial struct DesignOptionMgr
{
}
internal partial struct dr
{
}
internal partial struct Element
{
}
internal partial struct ElementIdParameterValue
{
}
internal partial struct fd
{
}
internal partial struct FilterOperatorAndTextString
{
}
internal partial struct fp
{
}
internal partial struct gr
{
}
internal partial struct gz
{
}
internal partial struct hb
{
}
internal partial struct hd
{
}
internal partial struct hu
{
}
internal partial struct IntegerParameterValue
{
}
internal partial struct jk
{
}
internal partial struct LayerHandle
{
}
internal partial struct ModelLink
{
}
internal partial struct NativeCommand
{
}
internal partial struct ObjectStamp
{
}
internal partial struct ParamDefComboNestedParams
{
}
public partial struct ParametersProviderParameterChangedEvent
{
    public partial class ParametersProviderParameterChangeType
    {
        public static int ITEM_COUNT_CHANGED;
    }
}
internal partial struct ParametersProviderParameterChangedNativeObserver
{
}
internal partial struct ParametersProviderRegistrationEvent
{
}
internal partial struct ParametersProviderRegistrationNativeObserver
{
}
internal partial struct ParameterValue
{
}
internal partial struct ParamStorage
{
}
internal partial struct PathCache
{
}
internal partial struct ProxyLink
{
}
internal partial struct QueuedClicUiEvent
{
}
internal partial struct RecentFilePresenter
{
}
internal partial struct ResourceSelector
{
}
internal partial struct ResourceTag
{
}
internal partial struct ScaleFactor
{
}
internal partial struct ScheduleFieldGroup
{
}
public enum ShortcutType
{
    ST_UNKNOWN,
    ST_CONTEXTUAL_TAB,
    ST_REVIT_API,
    ST_KEYBOARD,
}
internal partial struct SpatialBounds
{
}
internal partial struct StringParameterValue
{
}
internal partial struct StyleKey
{
}
internal partial struct TextRun
{
}
internal partial struct ToolState
{
}
internal partial struct ViewSetting
{
}
