/*
 * Adds Parents, a string sequence, to the full ResourceDto shape.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ResourceWithParentDto : ResourceDto
    {
        [DataMember]
        public IEnumerable<string> Parents { get; set; }
    }
}
