/*
 * A discipline record inherited from DisciplineDto, extended with a user id and name and that
 * discipline's product versions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserDisciplinesWithProductsDto : DisciplineDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public IEnumerable<DisciplineProductVersionDto> Products { get; set; }
    }
}
