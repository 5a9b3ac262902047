/*
 * Participant kinds in a Q exchange, as Flags bits 1, 2 and 4, so User | Expert = 3 marks both.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// Q Participant Type Enumerated Values
    /// </summary>
    [DataContract, Flags]
    public enum QParticipantTypes
    {
        [EnumMember]User = 1,
        [EnumMember]Expert = 2,
        [EnumMember, Display(Description = "GalnoRel Subject Matter Expert")]CADSME = 4,
    }
}
