/*
 * Creates a custom course from a name and an optional description.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CreateCustomCourseDto : BaseDto
    {
        /// <summary>
        /// Validation rejects a null, empty or whitespace-only name and any name over 450
        /// characters.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(450)]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
