/*
 * Wraps a serializable sequence of integers under a single Indexes property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class IndexesDto
    {
        [DataMember]
        public IEnumerable<int> Indexes { get; set; }
    }
}
