/*
 * Identifies a SharePoint file by a string id and its URL.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SharepointFileDetailsDto
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Url { get; set; }
    }
}
