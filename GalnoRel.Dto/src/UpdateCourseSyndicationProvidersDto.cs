/*
 * Updates a course's syndication provider links and carries a RemoveSubSyndications flag. It has
 * the same shape as UpdateCourseSyndicationsDto, but with provider entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateCourseSyndicationProvidersDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public bool RemoveSubSyndications { get; set; }
        [DataMember]
        public IEnumerable<CourseSyndicationProviderDto> Syndications { get; set; }
    }
}
