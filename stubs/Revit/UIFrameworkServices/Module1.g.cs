// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into UIFrameworkServices' assembly: the native functions that Module1 calls and nothing here declares. Declarations only, default returns.
#pragma warning disable
internal unsafe partial class Module1
{
    public static void releaseResourceId(global::ResourceId* p0) { }
    public static void releaseNativeCommand(void* p0) { }
    public static global::ADocument* desktopGetADocument() => default;
    public static void amf(void* p0) { }
    public static void delete(void* p0, ulong p1) { }
    public static void memmove(void* p0, void* p1, ulong p2) { }
    public static void* getSelection(void* p0) => default;
    public static void getSelectedAnalyticalEquipmentIds(void* p0, void* p1) { }
    public static bool isInFailureMode(void* p0) => default;
    public static global::DBManagedServices.Options* getOptions() => default;
    public static bool getRpConstraintDisplayInTypeSelector(void* p0) => default;
    public static void bhl(void* p0) { }
    public static global::DBManagedServices.Options* getOptionsForWrite() => default;
    public static void setRpConstraintDisplayInTypeSelector(void* p0, bool p1) { }
    public static void apa(long p0, long p1) { }
    public static void bjm(void* p0) { }
    public static int elementIdToInt(void* p0) => default;
    public static object getMainWindowInfo() => default;
    public static byte* getDisplayProjectBrowser(object p0) => default;
    public static byte* getDisplaySystemNavigator(object p0) => default;
    public static byte* getDisplayPropertiesPalette(object p0) => default;
    public static byte* getDisplayFabricationPartBrowser(object p0) => default;
    public static byte* getDisplayPnIdModelerBrowser(object p0) => default;
    public static object bib() => default;
    public static global::ARuntimeClass* biq() => default;
    public static bool bim(void* p0, void* p1) => default;
    public static void apc(void* p0, ulong p1, void* p2, ulong p3) { }
    public static void ble(void* p0) { }
    public static void aqu(long p0, long p1) { }
    public static void bmv(void* p0) { }
    public static void bmh(void* p0) { }
    public static void bmu(void* p0) { }
    public static void bmf(void* p0) { }
    public static void bmt(void* p0) { }
    public static void bmd(void* p0) { }
    public static void bjl(void* p0) { }
    public static void arn(void* p0, void* p1) { }
    public static void bnc(void* p0) { }
    public static bool getBuiltInParamIdNameFromValue(int p0, void* p1) => default;
    public static void ass(void* p0) { }
    public static void atc(void* p0) { }
    public static void bop(void* p0) { }
    public static object getEventProviderId(void* p0) => default;
    public static char* getStringChars(object p0) => default;
    public static void* getEventParamId(void* p0) => default;
    public static void* bqd(void* p0, object p1) => default;
    public static global::ARuntimeClass* bqa() => default;
    public static void* bqc(void* p0, object p1) => default;
    public static void bql(void* p0) { }
    public static void bpg(void* p0) { }
    public static int getEventType(void* p0) => default;
    public static void avo() { }
    public static void* awb(ulong p0) => default;
    public static void* @new(ulong p0) => default;
    public static void aul(void* p0, string p1) { }
    public static void bvi(void* p0) { }
    public static void awx(long p0, long p1) { }
    public static void bwo(void* p0) { }
    public static void bwn(void* p0) { }
    public static void* aia;
    public static bool ahz;
    public static void azh(void* p0) { }
    public static void bac(void* p0, object p1, long p2) { }
    public static void azl(void* p0) { }
    public static void azw(void* p0) { }
    public static void azi(void* p0) { }
    public static void azm(void* p0) { }
    public static void azn(void* p0) { }
    public static bool azp(void* p0) => default;
    public static void azd(void* p0) { }
    public static long ajc;
    public static void bcm(object p0) { }
    public static object bcn() => default;
    public static int ajd;
    public static void bco() { }
    public static object getProviderId(void* p0) => default;
    public static global::Cell* bil(global::CellList* p0, object p1) => default;
    public static void aze(void* p0) { }
    public static object azz(void* p0, string p1, string p2) => default;
    public static void azv(void* p0) { }
    public static void ShowBalloonOrReset(void* p0) { }
}
