/*
 * Carries one Guid identifier as a request contract marked for data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CreateOrgFromDynamicsDto
    {
        [DataMember] public Guid DynamicsAccountId { get; set; }
    }
}
