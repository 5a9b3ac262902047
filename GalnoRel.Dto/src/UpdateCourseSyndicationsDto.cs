/*
 * Updates a course's organization syndications and carries a RemoveSubSyndications flag. It has
 * the same shape as UpdateCourseSyndicationProvidersDto, but with SyndicationTypes entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateCourseSyndicationsDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public bool RemoveSubSyndications { get; set; }
        [DataMember]
        public IEnumerable<CourseSyndicationDto> Syndications { get; set; }
    }
}
