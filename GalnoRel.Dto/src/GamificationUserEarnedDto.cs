/*
 * Gathers, for one user, the earned badges, medallions and disciplines as three serialized
 * sequences of earned-record contracts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class GamificationUserEarnedDto
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public IEnumerable<BadgeUserEarnedDto> Badges { get; set; }
        [DataMember]
        public IEnumerable<MedallionUserEarnedDto> Medallions { get; set; }
        [DataMember]
        public IEnumerable<DisciplineUserEarnedDto> Disciplines { get; set; }
    }
}
