/*
 * Adds ChildItems to an editing node. The element type has no ChildItems of its own, so the
 * declared tree is two levels deep.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseStructureForEditingWithChildrenDto : CourseStructureForEditingDto
    {
        [DataMember]
        public IEnumerable<CourseStructureForEditingDto> ChildItems { get; set; }
    }
}
