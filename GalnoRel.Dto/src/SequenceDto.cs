/*
 * Holds a course and its sequences as a list of lists, each inner list being one sequence of
 * CoursePathItemDto.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SequenceDto
    {
        [DataMember]
        public CourseDto Course { get; set; }

        [DataMember]
        public IEnumerable<IEnumerable<CoursePathItemDto>> Sequences { get; set; }
    }
}
