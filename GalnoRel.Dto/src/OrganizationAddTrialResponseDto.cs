/*
 * Reports the result of a trial request. Result holds an OrganizationTrialCreationResultCodes
 * value, ErrorMessage and Description carry text, and User and OrganizationId carry the related
 * user and organization.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationAddTrialResponseDto
    {
        [DataMember]
        public string ErrorMessage
        {
            get;
            set;
        }

        [DataMember]
        public OrganizationTrialCreationResultCodes Result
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
    }
}
