using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Could be a user or a group or anything that Q can send messages to.
    /// </summary>
    [DataContract]
    public class QParticipantDto
    {
        /// <summary>
        /// If a user, the ID of the user
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }

        /// <summary>
        /// Connection ID
        /// </summary>
        [DataMember]
        public string ConnectionId { get; set; }

        /// <summary>
        /// Name for the display to the user.
        /// </summary>
        [DataMember]
        [Required]
        public string Name { get; set; }

        [DataMember]
        [Required]
        public string AccessToken { get; set; }

        /// <summary>
        /// The kind of participant.
        /// </summary>
        [DataMember]
        public QParticipantTypes Type { get; set; }


        [DataMember]
        public bool? Active { get; set; }

    }
}
