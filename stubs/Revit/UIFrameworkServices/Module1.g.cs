// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into 014's assembly: the native functions that Module1 calls and nothing here declares. Declarations only, default returns.
#pragma warning disable
internal unsafe partial class Module1
{
    internal static void amf(void* p0) { }
    internal static global::ADocument* desktopGetADocument() => default;
    internal static void delete(void* p0, ulong p1) { }
    internal static void memmove(void* p0, void* p1, ulong p2) { }
    internal static bool isInFailureMode(void* p0) => default;
    internal static global::DBManagedServices.Options* getOptions() => default;
    internal static bool getRpConstraintDisplayInTypeSelector(void* p0) => default;
    internal static void bhl(void* p0) { }
    internal static void* getSelection(void* p0) => default;
    internal static void getSelectedAnalyticalEquipmentIds(void* p0, void* p1) { }
    internal static global::DBManagedServices.Options* getOptionsForWrite() => default;
    internal static void setRpConstraintDisplayInTypeSelector(void* p0, bool p1) { }
    internal static void apa(long p0, long p1) { }
    internal static void bjm(void* p0) { }
    internal static int elementIdToInt(void* p0) => default;
    internal static object getMainWindowInfo() => default;
    internal static byte* getDisplayProjectBrowser(object p0) => default;
    internal static byte* getDisplaySystemNavigator(object p0) => default;
    internal static byte* getDisplayPropertiesPalette(object p0) => default;
    internal static byte* getDisplayFabricationPartBrowser(object p0) => default;
    internal static byte* getDisplayPnIdModelerBrowser(object p0) => default;
    internal static void* bil(void* p0, object p1) => default;
    internal static object bib() => default;
    internal static global::ARuntimeClass* biq() => default;
    internal static bool bim(void* p0, void* p1) => default;
    internal static void apc(void* p0, ulong p1, void* p2, ulong p3) { }
    internal static void ble(void* p0) { }
    internal static void aqu(long p0, long p1) { }
    internal static object getEventProviderId(void* p0) => default;
    internal static char* getStringChars(object p0) => default;
    internal static object getEventParamId(void* p0) => default;
    internal static int elementIdToInt(object p0) => default;
    internal static void bmv(void* p0) { }
    internal static void bmh(void* p0) { }
    internal static void bmu(void* p0) { }
    internal static void bmf(void* p0) { }
    internal static int getEventType(void* p0) => default;
    internal static void bmt(void* p0) { }
    internal static void bmd(void* p0) { }
    internal static void bjl(void* p0) { }
    internal static void arn(void* p0, void* p1) { }
    internal static void bnc(void* p0) { }
    internal static bool getBuiltInParamIdNameFromValue(int p0, void* p1) => default;
    internal static void ass(void* p0) { }
    internal static void atc(void* p0) { }
    internal static void bop(void* p0) { }
    internal static void* bqd(void* p0, object p1) => default;
    internal static global::ARuntimeClass* bqa() => default;
    internal static void* bqc(void* p0, object p1) => default;
    internal static void bql(void* p0) { }
    internal static void bpg(void* p0) { }
    internal static object getProviderId(object p0) => default;
    internal static void avo() { }
    internal static void* awb(ulong p0) => default;
    internal static void* @new(ulong p0) => default;
    internal static void aul(void* p0, string p1) { }
    internal static void bvi(void* p0) { }
    internal static void awx(long p0, long p1) { }
    internal static void bwo(void* p0) { }
    internal static void bwn(void* p0) { }
    internal static void* aia;
    internal static bool ahz;
    internal static void aze(object p0) { }
    internal static object azz(object p0, string p1, string p2) => default;
    internal static void azv(object p0) { }
    internal static void azw(object p0) { }
    internal static void azh(void* p0) { }
    internal static void bac(void* p0, object p1, long p2) { }
    internal static void azl(void* p0) { }
    internal static void azw(void* p0) { }
    internal static void azi(void* p0) { }
    internal static void azm(void* p0) { }
    internal static void azn(void* p0) { }
    internal static bool azp(void* p0) => default;
    internal static void azd(void* p0) { }
    internal static long ajc;
    internal static void bcm(object p0) { }
    internal static int bcn() => default;
    internal static int ajd;
    internal static void bco() { }
    internal static void releaseResourceId(global::ResourceId* p0) { }
    internal static void releaseNativeCommand(global::NativeCommand* p0) { }
    internal static object getProviderId(void* p0) => default;
    internal static global::Cell* bil(global::CellList* p0, object p1) => default;
    internal static void aze(void* p0) { }
    internal static object azz(void* p0, string p1, string p2) => default;
    internal static void azv(void* p0) { }
    internal static void ShowBalloonOrReset(void* p0) { }
}
