/*
 * Carries an organization's feature switches as booleans plus a Languages sequence. Nothing
 * initializes Languages, so it may arrive null or empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationFeaturesDto
    {
        [DataMember]
        public bool Projects { get; set; }
        [DataMember]
        public bool BotEscallation { get; set; }
        [DataMember]
        public bool Accomplishments { get; set; }
        [DataMember]
        public bool PartnerAccomplishments { get; set; }
        [DataMember]
        public IEnumerable<string> Languages { get; set; }
    }
}
