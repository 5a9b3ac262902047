/*
 * Wraps a single domain string as a serializable data contract.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class EduDomainDto
    {
        [DataMember]
        public string Domain
        {
            get;
            set;
        }
    }
}
