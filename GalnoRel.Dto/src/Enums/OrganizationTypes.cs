/*
 * Organization kinds, marked Flags; EducationInstitution = 3 equals Organization | Partner, so
 * HasFlag(Partner) is true for it.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    [DataContract, Flags]
    public enum OrganizationTypes
    {
        [EnumMember]Organization = 1,
        [EnumMember]Partner = 2,
        [EnumMember, Display(Description = "Educational Institution")] EducationInstitution = 3,
        [EnumMember]Distributor = 4
    }
}
