/*
 * One message within a campaign, with a subject, a body, timing fields, an optional playlist and
 * an active flag. It takes Id and TimeStamp from BaseDtoWithId and implements IUpdatable.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalnoRel.Dto.Enums;
using GalnoRel.Dto.Interfaces;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CampaignDripDto : BaseDtoWithId, IUpdatable
    {
        [DataMember]
        public int CampaignId { get; set; }

        [DataMember]
        public string Campaign { get; set; }

        [DataMember]
        [StringLength(255)]
        [Required]
        public string Subject { get; set; }

        /// <summary>
        /// UnitsFromStart is nullable, but UnitType is a plain enum and always has a value. When
        /// UnitType is never set, it serializes as the enum member whose value is zero.
        /// </summary>
        [DataMember]
        public int? UnitsFromStart { get; set; }

        [DataMember]
        public CampaignDripUnits UnitType { get; set; }

        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        [DataMember]
        public DateTimeOffset? ReleaseOn { get; set; }

        /// <summary>
        /// Subject and Message are both required, but only Subject has a length limit, of 255
        /// characters.
        /// </summary>
        [DataMember]
        [Required]
        public string Message { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public int? PlayListId { get; set; }

        [DataMember]
        public string PlayList { get; set; }
    }
}
