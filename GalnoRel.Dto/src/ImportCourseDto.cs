/*
 * Carries structure items to import from the source course into the destination course. Each item
 * can hold one declared level of children.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ImportCourseDto
    {
        [DataMember]
        public int SourceCourseId { get; set; }
        [DataMember]
        public int DestinationCourseId { get; set; }
        [DataMember]
        public IEnumerable<CourseStructureForEditingWithChildrenDto> Items { get; set; }
    }
}
