/*
 * Links one merge field name to an email template, whose id is a string.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class MergeFieldDto
    {
        [DataMember]
        public string EmailTemplateId { get; set; }

        [DataMember]
        public string Field { get; set; }
    }
}
