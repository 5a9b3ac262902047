/*
 * Describes a badge for transfer: an active flag, a name, the owning organization, created and
 * updated times, and a display image. The class implements IUpdatable.
 */
using GalnoRel.Dto.Interfaces;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BadgeDto : BaseDtoWithId, IUpdatable
    {
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a badge can be sent without an owning organization. OwningOrganization is a
        /// separate string.
        /// </summary>
        [DataMember]
        public int? OwningOrganizationId { get; set; }
        [DataMember]
        public string OwningOrganization { get; set; }
        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }
        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }
        /// <summary>
        /// Both image members are optional, so the id can travel without the full ResourceDto.
        /// </summary>
        [DataMember]
        public int? DisplayImageId { get; set; }
        [DataMember]
        public ResourceDto DisplayImage { get; set; }
    }
}
