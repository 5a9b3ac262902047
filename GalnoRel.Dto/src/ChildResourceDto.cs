/*
 * A short resource reference: the inherited Id and TimeStamp, plus a name and a ResourceTypes
 * value.
 */
using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ChildResourceDto : BaseDtoWithId
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ResourceTypes Type { get; set; }
    }
}
