/*
 * Reports a page URL for a product and version, with both ids carried as strings.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PluginNotifyPageDto
    {
        [DataMember]
        public string ProductId { get; set; }
        [DataMember]
        public string VersionId { get; set; }
        [DataMember]
        public string Url { get; set; }
    }
}
