/*
 * Enumerates document UI kinds, each as a single bit, so that several kinds can be combined into
 * one bitwise mask.
 */
namespace UIFrameworkServices
{
    public enum DocUIType
    {
        UnKnownUIType = 0,
        Project = 1,
        Model = 2,
        Annotation = 4,
        Profile = 8,
        Truss = 16,
        Rebar = 32,
        Mass = 64,
        Detail = 128,
        Michelangelo = 256,
        RebarCoupler = 512,
        Zone = 1024,
        /// <summary>
        /// 65535 sets all sixteen low bits, so it covers every named value above.
        /// </summary>
        AllDocUIType = 65535
    }
}
