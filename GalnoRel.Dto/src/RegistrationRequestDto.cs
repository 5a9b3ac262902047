/*
 * Pairs a serial number and a fingerprint with a course id. Unlike EntitlementActivationDto, no
 * length or required rules apply.
 */
using GalnoRel.Dto;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RegistrationRequestDto
    {
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string FingerPrint { get; set; }
        [DataMember]
        public int CourseId { get; set; }
    }
}
