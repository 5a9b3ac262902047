/*
 * Holds the state of a bot-driven conversation. QConversationStateDto records the participants,
 * messages, start, end and outcome, and nests three sub-states: content lookup, support contact
 * details and escalation to experts. Also defines a question-and-answer payload, an expert with
 * scores, an expert's reply to an escalation and a message button. GetAllConcepts is the one
 * member with logic beyond returning a field.
 */
using GalnoRel.Dto.Enums;
using GalnoRel.Dto.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Each nullable id has a matching Asking flag, but the contract does not tie a flag to whether
    /// its id is set.
    /// </summary>
    [DataContract]
    public class QBotContentStateDto
    {
        [DataMember]
        public int? ProductId { get; set; }

        [DataMember]
        public bool AskingProduct { get; set; }

        [DataMember]
        public int? VersionId { get; set; }

        [DataMember]
        public bool AskingVersion { get; set; }

        [DataMember]
        public QMessageDto Question { get; set; }

        [DataMember]
        public bool PromptAcceptableAnswer { get; set; }

        [DataMember]
        public bool PromptEscallation { get; set; }
    }

    /// <summary>
    /// ExpertId and InvitedExpertId are separate nullable ids, so either can be set without the
    /// other; ExpertsConsidered holds full QExpertDto records, scores included.
    /// </summary>
    [DataContract]
    public class QBotEscallationStateDto
    {
        [DataMember]
        public bool SentPleaseWait { get; set; }

        [DataMember]
        public bool AskedQueue { get; set; }

        [DataMember]
        public int? ExpertId { get; set; }

        [DataMember]
        public int? InvitedExpertId { get; set; }

        [DataMember]
        public IEnumerable<QExpertDto> ExpertsConsidered { get; set; }
    }

    /// <summary>
    /// EmailAddress and Token are plain strings with matching AskingFor flags and no validation
    /// attributes, so any text, including null, passes.
    /// </summary>
    [DataContract]
    public class QBotSupportStateDto
    {
        [DataMember]
        public QMessageDto Question { get; set; }

        [DataMember]
        public bool AskingForEmailAddress { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public bool AskingForToken { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public bool PromptAcceptableAnswer { get; set; }

        [DataMember]
        public bool PromptEscallation { get; set; }
    }

    [DataContract]
    public class QConversationStateDto
    {
        /// <summary>
        /// The DataMember has no Name, so the serialized member name is the property name, and this
        /// field goes out as lower-case "id".
        /// </summary>
        [DataMember]
        public Guid id { get; set; }

        [DataMember]
        public string PartitionKey { get; set; }

        [DataMember]
        public QMessageDto OriginalQuestion { get; set; }

        [DataMember]
        public bool HasAskedDepartment { get; set; }

        [DataMember]
        public QProductDto ProductInfo { get; set; }

        [DataMember]
        public QBotContentStateDto ContentState { get; set; }

        [DataMember]
        public QBotSupportStateDto SupportState { get; set; }

        [DataMember]
        public QBotEscallationStateDto EscallationState { get; set; }

        [DataMember]
        public DateTimeOffset StartedOn { get; set; }

        [DataMember]
        public QParticipantDto StartedBy { get; set; }

        [DataMember]
        public DateTimeOffset? EndedOn { get; set; }

        /// <summary>
        /// Successful is a bool?, giving three states (null, true and false) that are independent
        /// of whether EndedOn is set.
        /// </summary>
        [DataMember]
        public bool? Successful { get; set; }

        /// <summary>
        /// Participants and Messages are IList, so items can be appended in place.
        /// </summary>
        [DataMember]
        public IList<QParticipantDto> Participants { get; set; }

        [DataMember]
        public IList<QMessageDto> Messages { get; set; }

        [DataMember]
        public int? ResolutionAnswerId { get; set; }

        [DataMember]
        public QParticipantDto ResolvedBy { get; set; }

        /// <summary>
        /// Flattens the Concepts of every message, treating a null Concepts list as empty, then
        /// drops duplicates using default string equality. For example, ["a","b"], null and
        /// ["b","c"] give a, b and c once each. Enumeration is deferred, so the result reflects
        /// Messages when it is read, and a null Messages makes SelectMany throw
        /// ArgumentNullException.
        /// </summary>
        public IEnumerable<string> GetAllConcepts()
        {
            return Messages.SelectMany(m => m.Concepts ?? Enumerable.Empty<string>()).Distinct();
        }
    }

    [DataContract]
    public class QConversationQuestionAnswerDto
    {
        [DataMember]
        public Guid ConversationId { get; set; }

        /// <summary>
        /// Both Question and Answer are Required, so null, "" or whitespace-only text fails
        /// validation; ConversationId carries no attribute.
        /// </summary>
        [DataMember, Required]
        public string Question { get; set; }

        [DataMember, Required]
        public string Answer { get; set; }
    }

    /// <summary>
    /// Adds four double scores to the participant members; nothing here derives OverallScore from
    /// the other three.
    /// </summary>
    [DataContract]
    public class QExpertDto : QParticipantDto
    {
        [DataMember]
        public double OverallScore { get; set; }

        [DataMember]
        public double AssessmentScore { get; set; }

        [DataMember]
        public double UsageScore { get; set; }

        [DataMember]
        public double LearningScore { get; set; }
    }

    /// <summary>
    /// VerificationToken is a Guid returned with the reply; this contract does not check it against
    /// anything.
    /// </summary>
    [DataContract]
    public class QExpertEscallationResponseDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public Guid VerificationToken { get; set; }

        [DataMember]
        public bool Accepted { get; set; }

        [DataMember]
        public Guid ConversationId { get; set; }
    }

    [DataContract]
    public class QMessageButtonDto
    {
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public QButtonActionTypes Type { get; set; }

        /// <summary>
        /// Returns Text, so a button with no Text returns null.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
