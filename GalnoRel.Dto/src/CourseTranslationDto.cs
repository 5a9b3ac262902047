/*
 * Serializable translation of a course into one language, bundling its name, text blocks, tags and
 * page meta fields. Only members marked DataMember are serialized. The length and Required limits
 * are checked only when DataAnnotations validation runs.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{

    [DataContract]
    public class CourseTranslationDto
    {
        [DataMember]
        public int CourseId { get; set; }

        [DataMember]
        public string Course { get; set; }

        [StringLength(5)]
        [Required]
        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public string Tags { get; set; }
        [DataMember]
        [StringLength(450)]
        [Required]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Introduction { get; set; }
        [DataMember]
        public string Conclusion { get; set; }
        [DataMember]
        public string Marketing { get; set; }
        /// <summary>
        /// Only the meta fields, Name and LanguageCode have length caps (150, 255, 450, 5); Tags
        /// and the text blocks are unbounded.
        /// </summary>
        [DataMember]
        [StringLength(150)]
        public string MetaKeywords { get; set; }
        [DataMember]
        [StringLength(255)]
        public string MetaDescription { get; set; }
    }
}
