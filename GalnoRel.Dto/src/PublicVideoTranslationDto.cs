/*
 * Per-language description of a public video.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PublicVideoTranslationDto
    {
        [DataMember]
        public int PublicVideoId { get; set; }

        [DataMember]
        public string PublicVideo { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Required rejects the empty default, so a code must be set; StringLength allows at most
        /// five characters, so "en-US" passes validation.
        /// </summary>
        [DataMember]
        [StringLength(5)]
        [Required]
        public string LanguageCode { get; set; } = string.Empty;
    }
}
