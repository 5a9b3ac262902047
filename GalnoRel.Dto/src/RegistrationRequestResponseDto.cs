/*
 * Reply to a registration request, carrying a salt string and the course id it applies to.
 */
using GalnoRel.Dto;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RegistrationRequestResponseDto 
    {
        [DataMember]
        public string Salt { get; set; }
        [DataMember]
        public int CourseId { get; set; }
    }
}
