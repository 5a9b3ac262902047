namespace UIFrameworkServices
{
    /// <summary>
    /// Filter kinds for a type selector, numbered contiguously from NoFilter at zero.
    /// </summary>
    public enum TypeSelectorFilterKind
    {
        NoFilter = 0,
        HiddenFilter = 1,
        MepFilter = 2,
        StructConnFilter = 3
    }
}
