/*
 * Reports the result of an add-subscription call. Result holds an EduSubscriptionStatusCodes
 * value, ErrorMessage and Description carry text, and User, OrganizationId and InvoiceId carry the
 * related records.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class EduAddSubscriptionResponseDto
    {
        [DataMember]
        public string ErrorMessage
        {
            get;
            set;
        }

        [DataMember]
        public EduSubscriptionStatusCodes Result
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
        public int OrganizationId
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
    }
}
