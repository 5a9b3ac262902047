/*
 * Serializable result of a subscription creation attempt: a result code, an error message, a
 * description and the user, plus invoice, course and portal details.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAddSubscriptionResponseDto
    {
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public UserSubscriptionCreationResultCodes Result { get; set; }

        [DataMember]
        public UserDto User { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string InvoiceId { get; set; }

        [DataMember]
        public string CourseName { get; set; }

        /// <summary>
        /// The nullable course id and generation flag let null mean not set, as distinct from 0 or
        /// false.
        /// </summary>
        [DataMember]
        public int? CourseId { get; set; }

        [DataMember]
        public bool? OfflineCourseNeedsGeneration { get; set; }

        [DataMember]
        public string PortalUrl { get; set; }
    }
}
