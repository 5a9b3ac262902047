/*
 * Identifies a contact by id and a ContactTypes value, and lists the SalesTaxExemptionDto items to
 * apply to that contact.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateSalesTaxExemptionsByContactDto
    {
        [DataMember]
        public int ContactId { get; set; }
        /// <summary>
        /// The id alone does not pick the contact; ContactType is sent alongside it.
        /// </summary>
        [DataMember]
        public ContactTypes ContactType { get; set; }
        [DataMember]
        public IEnumerable<SalesTaxExemptionDto> Exemptions { get; set; }
    }
}
