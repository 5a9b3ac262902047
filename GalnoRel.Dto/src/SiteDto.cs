/*
 * Site record with a capped name and domain and an uncapped description.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SiteDto : BaseDtoWithId
    {
        /// <summary>
        /// Starts as an empty string, not null, when created with new.
        /// </summary>
        [DataMember, StringLength(150)]
        public string Name { get; set; } = string.Empty;

        [DataMember, StringLength(75)]
        public string Domain { get; set; } = string.Empty;

        [DataMember]
        public string Description { get; set; }
    }
}
