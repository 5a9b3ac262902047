/*
 * Extends ShortCourseDto with an optional owning organization id and name, plus a list of int
 * version ids that is null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseWithVersionsDto : ShortCourseDto
    {
        [DataMember]
        public int? OwningOrganizationId { get; set; }
        [DataMember]
        public string OwningOrganization { get; set; }
        [DataMember]
        public IEnumerable<int> Versions { get; set; }
    }
}
