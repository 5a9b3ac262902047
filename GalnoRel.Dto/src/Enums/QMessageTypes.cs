/*
 * Message kinds in a Q exchange, as Flags of single bits from 1 to 256, so a value such as Answer
 * | ClarifyingQuestion = 258 can carry several.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// Q Message Type Enumerated Values
    /// </summary>
    [DataContract, Flags]
    public enum QMessageTypes
    {
        [EnumMember, Display(Description = "Initial Request")] InitialRequest = 1,
        [EnumMember, Display(Description = "Answer")]Answer = 2,
        [EnumMember, Display(Description = "Message")]Message = 4,
        /// <summary>
        /// Success and Fail are the user's verdicts; their display text reads User Success and User
        /// Fail.
        /// </summary>
        [EnumMember, Display(Description = "User Success")]Success = 8,
        [EnumMember, Display(Description = "User Fail")]Fail = 16,
        [EnumMember, Display(Description = "Escallation Expert Request")]EscallationExpertRequest = 32,
        [EnumMember]Restart = 64,
        [EnumMember]Response = 128,
        [EnumMember, Display(Description = "Clarifying Question")]ClarifyingQuestion = 256
    }
}
