/*
 * Sends course ids for one named group within one organization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateOrganizationGroupCoursesDto
    {
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public string Group { get; set; }
        /// <summary>
        /// CourseIds holds nullable ints, so the list can contain null entries.
        /// </summary>
        [DataMember]
        public IEnumerable<int?> CourseIds { get; set; }
    }
}
