/*
 * Extends the create-from-resources request with a queue id, an optional organization and a
 * sequence of user ids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CreateVideoFromResourcesWithNotificationUsersDto : CreateVideoFromResourcesDto
    {
        [DataMember]
        public Guid QueueId { get; set; }

        [DataMember]
        public int? OrganizationId { get; set; }

        [DataMember]
        public IEnumerable<int> UserIds { get; set; }
    }
}
