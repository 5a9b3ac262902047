/*
 * Job statuses for organization projects, valued as powers of two but not marked Flags, so a
 * combined value such as PreHire | Accepted = 17 prints as the number 17.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// Organization Project Accepted Statuses 
    /// </summary>
    [DataContract]
    public enum ProjectJobStatuses
    {
        [EnumMember, Display(Description = "Pre-Hire")] PreHire = 1,
        [EnumMember, Display(Description = "In House")] InHouse = 2,
        [EnumMember, Display(Description = "Pre-Hire Assessment Complete")] PreHireAssessmentComplete = 4,
        [EnumMember]Rejected = 8,
        [EnumMember]Accepted = 16
    }
}
