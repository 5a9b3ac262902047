/*
 * Gives an inventory id with the InventoryItemDto items to apply to that inventory.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateInventoryItemsDto
    {
        [DataMember]
        public int InventoryId { get; set; }
        [DataMember]
        public IEnumerable<InventoryItemDto> Items { get; set; }
    }
}
