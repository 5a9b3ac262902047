/*
 * Pairs a Name with the members inherited from BaseDtoWithId.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class IdNameDto : BaseDtoWithId
    {
        [DataMember]
        public string Name { get; set; }
    }
}
