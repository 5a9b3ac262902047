/*
 * Groups ResourceDto items under one resource type, holding both the ResourceTypes value and a
 * Type string, plus an Expanded flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ResourcesByTypeDto : BaseDto
    {
        [DataMember]
        public ResourceTypes ResourceType { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public bool Expanded { get; set; }  

        [DataMember]
        public IEnumerable<ResourceDto> Resources { get; set; }
    }
}
