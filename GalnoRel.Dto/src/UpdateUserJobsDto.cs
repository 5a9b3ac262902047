/*
 * Serializable request that carries a user id, an optional organization id and a sequence of
 * UserJobDto entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateUserJobsDto : BaseDto
    {
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// Nullable, so an absent organization is sent as null instead of 0.
        /// </summary>
        [DataMember]
        public int? OrganizationId { get; set; }

        [DataMember]
        public IEnumerable<UserJobDto> Jobs { get; set; }
    }
}
