/*
 * Gives a price list revision id with the PriceListRevisionInventoryDto items to apply to that
 * revision.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdatePriceListRevisionInventoryDto
    {
        [DataMember]
        public int PriceListRevisionId { get; set; }
        [DataMember]
        public IEnumerable<PriceListRevisionInventoryDto> Inventory { get; set; }
    }
}
