/*
 * Serializable result of a user creation attempt, pairing a result code with an error message, a
 * description and the user.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAddFusion360ResponseDto
    {
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// The enum code carries the outcome, and ErrorMessage and User may be null depending on
        /// the result.
        /// </summary>
        [DataMember]
        public UserFusion360CreationResultCodes Result { get; set; }

        [DataMember]
        public UserDto User { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
