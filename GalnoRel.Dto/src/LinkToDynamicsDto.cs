/*
 * Links an organization by id to a Dynamics account id. UpdateFromDynamics marks whether the
 * organization's data should then be refreshed from that account.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class LinkToDynamicsDto
    {
        [DataMember]
        public int OrganizationId { get; set; }

        [DataMember]
        public Guid DynamicsAccountId { get; set; }

        [DataMember]
        public bool UpdateFromDynamics { get; set; }
    }
}
