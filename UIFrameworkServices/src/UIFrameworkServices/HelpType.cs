/*
 * Selects how help is located; None is zero, the default value.
 */
namespace UIFrameworkServices
{
    public enum HelpType
    {
        None = 0,
        ContextId = 1,
        Url = 2,
        ChmFile = 3
    }
}
