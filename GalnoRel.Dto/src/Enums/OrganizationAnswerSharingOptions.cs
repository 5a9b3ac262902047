/*
 * Choices for who may see an organization's answers; values start at 1, so an unset field holding
 * 0 names neither option.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    ///Organization Answer Sharing Options
    /// </summary>
    [DataContract]
    public enum OrganizationAnswerSharingOptions
    {
        [EnumMember, Display(Description = "Internal Only")] InternalOnly = 1,
        [EnumMember]Everyone = 2,
    }
}
