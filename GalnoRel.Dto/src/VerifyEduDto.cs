using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class VerifyEduDto
    {
        [DataMember]
        [Required]
        public string EmailAddress { get; set; }

        /// <summary>
        ///   <para>Code is the confirmation code sent via email.</para>
        /// </summary>
        [DataMember]
        [Required]
        public string Code { get; set; }

        /// <summary>
        ///   <para>Password application only when registering a new account.</para>
        /// </summary>
        [DataMember]
        public string Password { get; set; }
    }
}
