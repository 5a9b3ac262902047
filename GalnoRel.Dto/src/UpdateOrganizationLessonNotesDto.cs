/*
 * Sends the lesson notes of one organization as OrganizationLessonNoteDto items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateOrganizationLessonNotesDto
    {
        [DataMember]
        public int OrganizationId { get; set; }

        [DataMember]
        public IEnumerable<OrganizationLessonNoteDto> Notes { get; set; }
    }
}
