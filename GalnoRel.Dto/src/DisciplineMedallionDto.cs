/*
 * Minimal id-and-name reference to a medallion, used in discipline medallion lists.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DisciplineMedallionDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
