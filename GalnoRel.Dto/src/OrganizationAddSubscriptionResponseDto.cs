/*
 * Reports the result of an organization add-subscription call. Result holds an
 * OrganizationSubscriptionCreationResultCodes value, and ErrorMessage and Description carry text.
 * User, Organization, InvoiceId and the course name and id carry related records. Unlike the trial
 * response, it returns a whole OrganizationDto rather than only an id.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationAddSubscriptionResponseDto
    {
        [DataMember]
        public string ErrorMessage
        {
            get;
            set;
        }

        [DataMember]
        public OrganizationSubscriptionCreationResultCodes Result
        {
            get;
            set;
        }

        [DataMember]
        public UserDto User
        {
            get;
            set;
        }

        [DataMember]
        public OrganizationDto Organization
        {
            get;
            set;
        }

        [DataMember]
        public string Description
        {
            get;
            set;
        }

        [DataMember]
        public string InvoiceId { get; set; }
        [DataMember]
        public string CourseName { get; set; }
        [DataMember]
        public string CourseId { get; set; }
    }
}
