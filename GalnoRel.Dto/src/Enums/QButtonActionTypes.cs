/*
 * Action kinds for a Q button, as Flags of single bits 1 to 8, so OpenUrl | Success = 10 holds two
 * actions.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// Qbutton Action Type Enumerated Values
    /// </summary>
    [DataContract, Flags]
    public enum QButtonActionTypes
    {
        [EnumMember]Response = 1,
        [EnumMember, Display(Description = "Open Url")]OpenUrl = 2,
        [EnumMember]Fail = 4,
        [EnumMember]Success = 8,
    }
}
