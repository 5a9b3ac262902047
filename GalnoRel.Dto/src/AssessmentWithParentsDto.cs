/*
 * Adds a sequence of parent names to everything AssessmentDto carries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AssessmentWithParentsDto : AssessmentDto
    {
        [DataMember]
        public IEnumerable<string> Parents { get; set; }
    }
}
