/*
 * Describes an email template by key, display name, subject and default body text, with a flag
 * named Internal; no validation attributes constrain any field.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class EmailTemplateDto
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string DefaultTemplate { get; set; }

        [DataMember]
        public bool Internal { get; set; }
    }
}
