/*
 * Serializable single flag; an omitted value deserializes as false.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAcceptedTermsDto
    {
        [DataMember]
        public bool AcceptedTerms { get; set; }
    }
}
