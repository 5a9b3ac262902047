/*
 * Extends the discipline contract with its product-version list and a start time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DisciplineWithProductsDto : DisciplineDto
    {
        [DataMember]
        public IEnumerable<DisciplineProductVersionDto> Products { get; set; }

        /// <summary>
        /// Nullable, so the start time can be omitted.
        /// </summary>
        [DataMember]
        public DateTimeOffset? StartedOn { get; set; }
    }
}
