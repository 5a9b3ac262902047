using GalnoRel.Dto.Interfaces;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class JobDto : BaseDtoWithId, IUpdatable
    {
        [DataMember]
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? OwningOrganizationId { get; set; }

        [DataMember]
        public string OwningOrganization { get; set; }

        /// <summary>
        /// Gets or sets the CreatedOn.
        /// </summary>
        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        /// <summary>
        /// Gets or sets the UpdatedOn.
        /// </summary>
        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        [DataMember]
        public int? DisplayImageId { get; set; }
        [DataMember]
        public ResourceDto DisplayImage { get; set; }
    }
}
