namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// The possible relationships
    /// </summary>
    public enum Relationships
    {
        Employee = 1,
        Employer = 2,
        Child = 3,
        Parent = 4
    }
}
