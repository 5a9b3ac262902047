/*
 * Uploads a style sheet string for one domain.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UploadDomainStyleSheetDto
    {
        [DataMember]
        public int DomainId { get; set; }

        /// <summary>
        /// Required makes validation reject a null or empty style sheet.
        /// </summary>
        [DataMember]
        [Required]
        public string StyleSheet { get; set; }
    }
}
