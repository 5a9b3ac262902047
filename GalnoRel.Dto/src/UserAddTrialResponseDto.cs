/*
 * Serializable result of a user creation attempt, pairing a trial result code with an error
 * message, a description and the user.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAddTrialResponseDto
    {
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public UserTrialCreationResultCodes Result { get; set; }

        [DataMember]
        public UserDto User { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
