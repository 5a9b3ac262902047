using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    /// <summary>
    /// A message from Q. 
    /// </summary>
    [DataContract]
    public class QMessageDto : BaseDto
    {
        /// <summary>
        /// Unique ID
        /// </summary>
        [DataMember]
        public Guid Id { get; set; }

        /// <summary>
        /// The Conversation for this message, if it has one.
        /// </summary>
        [DataMember]
        public Guid? ConversationId { get; set; }

        /// <summary>
        /// Who sent this message.
        /// </summary>
        [DataMember]
        public QParticipantDto FromParticipant { get; set; }

        /// <summary>
        /// Who does this message get sent to.
        /// </summary>
        [DataMember]
        public IEnumerable<QParticipantDto> ToParticipants { get; set; }

        /// <summary>
        /// The significance of this message, it determine how it is displayed to the user.
        /// </summary>
        [DataMember]
        public QMessageTypes Type { get; set; }

        /// <summary>
        /// The actual message
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Is this message formatted in HTML
        /// </summary>
        [DataMember]
        public bool isHTML { get; set; }

        /// <summary>
        /// Id of the message this is responding to. Blank when not replying to anyone.
        /// </summary>
        [DataMember]
        public Guid? InResponseToMessageId { get; set; }

        /// <summary>
        /// The message this message is responding to.
        /// </summary>
        [DataMember]
        public QMessageDto InResponseToMessage { get; set; }

        /// <summary>
        /// Usually used with yes / no messages. 
        /// </summary>
        [DataMember]
        public Guid? VerificationToken { get; set; }

        /// <summary>
        /// Optional Buttons
        /// </summary>
        [DataMember]
        public IEnumerable<QMessageButtonDto> Buttons { get; set; }

        /// <summary>
        /// Controls rendering
        /// </summary>
        [DataMember]
        public bool ButtonOnly { get; set; }

        /// <summary>
        /// Optional Lessons
        /// </summary>
        [DataMember]
        public IEnumerable<ShortContentDto> Lessons { get; set; }

        /// <summary>
        /// Initial Product Id to pre-populate the search.
        /// </summary>
        [DataMember]
        public int? InitialProductId { get; set; } = null;

        /// <summary>
        /// Initial Version Id to pre-populate the search.
        /// </summary>
        [DataMember]
        public int? InitialVersionId { get; set; } = null;

        [DataMember]
        public bool? IsContent { get; set; } = null;

        [DataMember]
        public double? IntentScore { get; set; } = null;

        [DataMember]
        public string Intent { get; set; } = null;

        [DataMember]
        public IEnumerable<string> Concepts { get; set; } = null;

        [DataMember]
        public Dictionary<string, string> Entities { get; set; } = null;

        /// <summary>
        /// Date and time the message was sent.
        /// </summary>
        [DataMember]
        public DateTimeOffset DateTime { get; set; } = DateTimeOffset.UtcNow;
    }
}
