/*
 * Abstract base for play list contracts, adding a name, a description, an owner and an optional
 * owning organization to BaseDtoWithId; PlayListWithContentDto is one concrete form.
 */
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public abstract class PlayListDto : BaseDtoWithId
    {
        /// <summary>
        /// Required makes validation reject a null or empty name.
        /// </summary>
        [DataMember]
        [Required]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int OwnerId { get; set; }
        [DataMember]
        public string Owner { get; set; }
        [DataMember]
        public int? OwningOrganizationId { get; set; }
        [DataMember]
        public string OwningOrganization { get; set; }

        /// <summary>
        /// Returns Name, so logs and list controls show the play list name, which is null if the
        /// name was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
