/*
 * Product and version pair listed on a discipline.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DisciplineProductVersionDto
    {
        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string Version { get; set; }

        /// <summary>
        /// Nullable, unlike VersionId in DisciplineProductDto, so a product may appear without a
        /// version.
        /// </summary>
        [DataMember]
        public int? VersionId { get; set; }
    }
}
