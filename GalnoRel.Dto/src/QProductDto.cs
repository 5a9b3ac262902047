/*
 * Names a product by id and name and, optionally, one of its versions; VersionId is nullable, so a
 * product can be given without a version.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class QProductDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int? VersionId { get; set; }

        [DataMember]
        public string Version { get; set; }
    }
}
