/*
 * Size bands an organization can pick; NotProvided = 0 is declared last yet is the value an unset
 * field holds.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    [DataContract]
    public enum OrganizationSizes
    {
        [EnumMember, Display(Description = "< 100 Employees")] LessThan100 = 1,
        [EnumMember, Display(Description = "101-499 Employees")] Between101And499 = 2,
        [EnumMember, Display(Description = " > 500 Employees")] MoreThan500 = 3,
        [EnumMember, Display(Description = "None Selected")] NotProvided = 0
    }
}
