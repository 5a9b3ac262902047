using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Recipients of a report that's been scheduled
    /// </summary>
    [DataContract]
    public class ScheduleReportRecipientsDto : BaseDto
    {
        /// <summary>
        /// The id of the user this recipient belongs to
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }

        /// <summary>
        /// The display name of the recipient
        /// </summary>
        [DataMember]
        [StringLength(255)]
        public string Name { get; set; }

        /// <summary>
        /// the email address of the recipient
        /// </summary>
        [DataMember]
        [StringLength(400)]
        public string EmailAddress { get; set; }
    }
}
