/*
 * Carries one email template for an organization: a string template id, a friendly name, the
 * subject, the HTML body and an Internal flag. Every property is a DataMember, and none has
 * validation attributes.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationEmailTemplateDto
    {
        [DataMember]
        public int OrganizationId
        {
            get;
            set;
        }

        [DataMember]
        public string EmailTemplateId
        {
            get;
            set;
        }

        [DataMember]
        public string FriendlyName
        {
            get;
            set;
        }

        [DataMember]
        public string Html
        {
            get;
            set;
        }

        [DataMember]
        public string Subject
        {
            get;
            set;
        }

        [DataMember]
        public bool Internal {
            get;
            set;
        }
    }
}
