/*
 * System message with a required title of at most 128 characters and a required body of unbounded
 * length.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SystemMessageDto
    {
        [DataMember, Required, StringLength(128)]
        public string Title { get; set; }

        [DataMember, Required]
        public string Message { get; set; }
    }
}
