/*
 * Extends the medallion contract with the id-and-name references of its badges.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class MedallionWithBadgesDto : MedallionDto
    {
        [DataMember]
        public IEnumerable<MedallionBadgeDto> Badges { get; set; }
    }
}
