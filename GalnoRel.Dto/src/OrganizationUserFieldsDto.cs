/*
 * Carries five string sequences of user field values for an organization: groups, divisions,
 * locations, goals and levels. Nothing initializes them, so each may arrive null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationUserFieldsDto : BaseDto
    {
        [DataMember]
        public IEnumerable<string> Groups { get; set; }
        [DataMember]
        public IEnumerable<string> Divisions { get; set; }
        [DataMember]
        public IEnumerable<string> Locations { get; set; }
        [DataMember]
        public IEnumerable<string> Goals { get; set; }
        [DataMember]
        public IEnumerable<string> Levels { get; set; }
    }
}
