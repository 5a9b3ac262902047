/*
 * Lists the routes an organization's bot escalation can take; each member stands for a whole
 * ordered route, as its display text spells out.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// Organization Bot Escalation Preference Rules
    /// </summary>
    [DataContract]
    public enum OrganizationBotEscallationRules
    {
        /// <summary>
        /// Zero is the enum's default, so an unset rule reads as None; the other members are
        /// distinct powers of two from 1 to 64.
        /// </summary>
        [EnumMember, Display(Description = "None")] None = 0,
        [EnumMember, Display(Description = "Organization Only")] OrgOnly = 1,
        [EnumMember, Display(Description = "Community Only")] CommunityOnly = 2,
        [EnumMember, Display(Description = "Community then GalnoRel")] CommunityThenGalnoRel = 4,
        [EnumMember, Display(Description = "Organization then Community")] OrgThenCommunity = 8,
        [EnumMember, Display(Description = "Organization then Community then GalnoRel")] OrgThenCommunityThenGalnoRel = 16,
        [EnumMember, Display(Description = "Organization then GalnoRel")] OrgThenGalnoRel = 32,
        [EnumMember, Display(Description = "GalnoRel Only")] GalnoRel = 64,
    }
}
