/*
 * A campaign record with a name, description, timestamps, an active flag, a CampaignTypes value
 * and an optional owning organization. It takes Id and TimeStamp from BaseDtoWithId and implements
 * IUpdatable.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalnoRel.Dto.Enums;
using GalnoRel.Dto.Interfaces;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CampaignDto : BaseDtoWithId, IUpdatable
    {
        [DataMember]
        [Required]
        [StringLength(255)]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public CampaignTypes CampaignType { get; set; }

        /// <summary>
        /// OwningOrganizationId is nullable, so a campaign may carry no organization id at all.
        /// Nothing here ties the id to the OwningOrganization string.
        /// </summary>
        [DataMember]
        public int? OwningOrganizationId { get; set; }

        [DataMember]
        public string OwningOrganization { get; set; }
    }
}
