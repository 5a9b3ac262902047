/*
 * Player access data: partner and player ids, entry and reference ids, and an auth secret string,
 * each serialized with the contract.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class VideoPlayerPermissionsDto : BaseDto
    {
        [DataMember]
        public int PartnerId { get; set; }

        [DataMember]
        public int PlayerId { get; set; }

        [DataMember]
        public string EntryId { get; set; }

        [DataMember]
        public string ReferenceId { get; set; }

        [DataMember]
        public string AuthSecret { get; set; }
    }
}
