/*
 * Discipline choices, each a distinct single bit, so they can be combined as a mask.
 */
namespace UIFrameworkServices
{
    public enum ProfileDisciplineOption
    {
        Architecture = 1,
        Structure = 2,
        Civil = 32,
        Construction = 64,
        Others = 128,
        MEP = 256
    }
}
